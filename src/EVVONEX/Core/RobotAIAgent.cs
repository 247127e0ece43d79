/*
 * Drives an actor that casts the skills listed for its career, in turn, against one target. The
 * constructor loads the skill list. Each OnProcess tick picks a target if none is cached and, when
 * the actor can enter skill state, sends a motion command for the current skill. The index
 * advances and wraps only after the state control accepts a skill, and Stop halts all later ticks.
 */
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class RobotAIAgent : AIAgent
    {
        Actor player;

        Actor target;

        ActorStateControl actorStateControl;

        int normalAtkID;
       
        
        int skillIndex;
        const int maxSkillIndex = 3;

        bool isRunning;

        List<int> skills;

        public RobotAIAgent(Actor actor)
        {
            skillIndex = 0;
            isRunning = true;
            player = actor;
            actorStateControl = player.ActStateControl;

            InitSkills();
        }

        public bool IsAIActive
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// A missing table entry leaves an empty list, so SendSkillCommand returns at once.
        /// </summary>
        void InitSkills()
        {
            skills = RobotTable.GetSkillsByCareer(player.ActData.TypeID);

            if (skills == null)
            {
                skills = new List<int>();
            }
        }

        /// <summary>
        /// Leaves normalAtkID unchanged when the actor is not an online player or the first entry
        /// does not parse as an integer.
        /// </summary>
        void GetBaseAtkSkillIDs()
        {
            OnLinePlayerData playerData = player.ActData as OnLinePlayerData;

            if(playerData!=null)
            {
                CharactorBaseInfoECont baseECont = playerData.charBaseInfo;
                if(baseECont!=null)
                {
                    string baseSkillIDS = baseECont.bornSkill;//[46001,46002]

                    baseSkillIDS = baseSkillIDS.Substring(1, baseSkillIDS.Length - 2);//46001,46002

                    baseSkillIDS = baseSkillIDS.Split(',')[0];//46001

                    int id = 0;
                    bool success = int.TryParse(baseSkillIDS, out id);

                    if (success)
                    {
                        normalAtkID = id;
                    }


                }
            }
        }

        public void Stop()
        {
            isRunning = false;
        }

        public override void ResetSkill()
        {

        }

        public override void OnProcess()
        {
            if (!isRunning)
            { 
                return;
            }
            if (player.IsDead)
            {
                return;
            }

            TryUseSkill();
            
        }

        void TryUseSkill()
        {
            if(skills==null)
            {
                return;
            }

            // GetTarget also stores the target in the field that SendSkillCommand aims at.
            Actor target = GetTarget();
            

            if(target == null || player == null)
            {
                return;
            }
            ActorStateControl ctrl = player.ActStateControl;
            if (ctrl != null && CanChangeToSkillState())
            {
                SendSkillCommand();
            }
        }

        /// <summary>
        /// Builds a command for the current list entry from its group and motion index, aimed from
        /// the actor's position toward the target with zero speed. Example: with three skills and
        /// index 2, a successful cast wraps the index to 0, while a failure retries skill 2 on the
        /// next tick.
        /// </summary>
        void SendSkillCommand()
        {
            if(skillIndex >= skills.Count)
            {
                return;
            }

            int skillEffectIndex = skills[skillIndex];

            BaseGroup skillBg = actorStateControl.GetSkillBgGroupBySkillEffectId(skillEffectIndex);

            if(skillBg == null)
            {
                return;
            }

            BaseSkill bs = skillBg.GetBaseSkillBySkillEffectId(skillEffectIndex);

            SkillIndexMotionCommand cmd = new SkillIndexMotionCommand(Time.time);
            cmd.groupIndex = skillBg.GroupIndex;
            cmd.skillIndex = bs.MotionIndex;
            cmd.startPos = player.Pos;
            cmd.speed = 0;
            Vector3 dir = (target.Pos - player.Pos).normalized;
            cmd.targetID = target.GUID;
            cmd.dir = dir;

            bool success = actorStateControl.UseSkill(cmd);

            if (success)
            {
                skillIndex++;

                if(skillIndex >= skills.Count)
                {
                    skillIndex = 0;
                }
            }
        }


        bool CanChangeToSkillState()
        {
            if (actorStateControl == null) return false;

            // Staying in skill state counts as allowed, so a new command is attempted while a
            // skill is playing.
            if (actorStateControl.currentState == ECharactorStateECont.SkillState)
                return true;

            bool canChange = actorStateControl.CanChangeToState(ECharactorStateECont.SkillState);
            return canChange;
        }

        /// <summary>
        /// The target is found once and kept until OnDestroy. A bot not under player control aims
        /// at the local player; a controlled one takes the first online player other than itself,
        /// and stays without a target if there is none.
        /// </summary>
        Actor GetTarget()
        {
            if(target == null)
            {
                if(!player.IsUnderPlayControl)
                {
                    target = ActorManager.Instance.Player;
                }
                else
                {
                    List<Actor> players = ActorManager.Instance.GetActorsByType(EActorType.OnLinePlayer);

                   for(int i = 0;i < players.Count;i++)
                   {
                        Actor pl = players[i];
                        if(pl != player)
                        {
                            target = pl;
                            break;
                        }

                   }
                }
            }

            return target;
        }

        public override void OnDestroy()
        {
            target = null;
        }
    }
}
