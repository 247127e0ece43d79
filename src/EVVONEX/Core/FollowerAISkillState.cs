/*
 * Runs the attack state of an actor (player) that serves an owner (belongActor). Each tick,
 * DoInState queues player's basic skill motion toward the owner's skill target unless a skill is
 * already playing. Then, when the owner is under player control, it picks a ready skill from
 * SkillsOnPlayerManager.SkillOnFollowers and sends a cast request for it to the server.
 * JudgeCondition moves to Move when player is at least idleDis from the owner, and to Idle when
 * player is close and the owner is not casting. Casts are throttled by attackTime from the shared
 * data, scaled by player's attack speed.
 */
using CusProtobuf;
using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class FollowerAISkillState : BaseAIState
    {
        protected ActorStateControl actorStateControl;
        protected ActorStateControl belongActorStateControl;
        protected Actor belongActor;
        protected SkillCost skillCost;
        /// <summary>
        /// Time.time of the last cast sent. It starts at 0, so the first check passes once
        /// Time.time reaches the throttle interval.
        /// </summary>
        protected float lastSkillCastTime;

        public FollowerAISkillState()
        {
        }

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Attack;
            aiSharedData = sharedData;
            this.player = aiSharedData.player;
            this.belongActor = aiSharedData.belongActor;
            actorStateControl = player.ActStateControl;
            belongActorStateControl = belongActor.ActStateControl;
            InitSkills();
        }

        /// <summary>
        /// Builds the cooldown tracker only when the owner is under player control; otherwise
        /// skillCost stays null, and DealPlayerFollowerUseSkill makes the same check before
        /// touching it.
        /// </summary>
        protected virtual void InitSkills()
        {
            if (!belongActor.IsUnderPlayControl)
                return;
            List<int> skills = SkillsOnPlayerManager.Instance.SkillOnFollowers;
            skillCost = new SkillCost();
            skillCost.Init(skills);
        }

        public override int JudgeCondition()
        {
            // Example with idleDis 3: a distance of 5 gives Move. A distance of 2 gives Idle
            // unless the owner is in SkillState, in which case it gives Attack. A null owner state
            // control at close range also gives Attack.
            float playerDis = Vector3.Distance(player.Pos, belongActor.Pos);
            if (playerDis < aiSharedData.idleDis)
            {
                if (belongActorStateControl != null && belongActorStateControl.currentState != CusProtobuf.ECharactorStateECont.SkillState)
                {
                    return (int)EAIState.Idle;
                }
            }
            else
            {
                return (int)EAIState.Move;
            }
            return (int)EAIState.Attack;
        }

        public override void DoInState()
        {
            if (belongActor == null)
                return;
            if (actorStateControl != null && actorStateControl.currentState != CusProtobuf.ECharactorStateECont.SkillState)
            {
                // In Robot duplicates the motion starts 1.5 units behind the owner along its
                // facing, instead of at player's position.
                Vector3 startPos = player.Pos;
                if(LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
                {
                    Vector3 targetPos = belongActor.Pos;
                    startPos = targetPos - belongActor.ToFaceDir * 1.5f;
                }
                SkillIndexMotionCommand cmd = new SkillIndexMotionCommand(Time.time);
                cmd.startPos = startPos;
                uint targetID = belongActor.SkillTarget;
                Actor targetActor = ActorManager.Instance.GetActorByUID(targetID);
                Vector3 toFaceDir = player.Trans.forward;
                if(targetActor != null)
                {
                    Vector3 targetPos = targetActor.Pos;
                    // The vector is normalized before y is dropped, so the facing is horizontal
                    // but can be shorter than one unit when heights differ. With no target,
                    // player's current forward is kept.
                    toFaceDir = (targetPos - startPos).normalized;
                    toFaceDir = new Vector3(toFaceDir.x, 0, toFaceDir.z);
                }
                cmd.dir = toFaceDir;
                // Group 0, index 0, zero speed, aimed at the owner's skill target.
                cmd.groupIndex = 0;
                cmd.skillIndex = 0;
                cmd.speed = 0;
                cmd.targetID = belongActor.SkillTarget;
                player.EnqueueCommand(cmd);
            }
            // Runs every tick, whether or not a motion was queued above.
            DealPlayerFollowerUseSkill();
        }

        public override bool StartState()
        {
            return true;
        }

        public override void EndState()
        {

        }

        private void UseSkillImmediately(SkillSumECont skillSum)
        {

        }

        private void UseSkill(int groupIndex, int skillIndex)
        {

        }

        public virtual void DealPlayerFollowerUseSkill()
        {
            if (!belongActor.IsUnderPlayControl)
                return;
            List<int> skills = SkillsOnPlayerManager.Instance.SkillOnFollowers;
            // The manager's dirty flag is cleared right after the IDs are pushed into skillCost,
            // so each list change is applied once.
            if (SkillsOnPlayerManager.Instance.isFollowerDataDirty)
            {
                skillCost.UpdateSkillsID(skills);
                SkillsOnPlayerManager.Instance.isFollowerDataDirty = false;
            }

            if (IsPassSkillLastTime())
            {
                int toUseSkillID = FindHighestPiority(skills);
                if (toUseSkillID != 0)
                {
                    CastSkillToServer(toUseSkillID);
                }
            }
        }

        /// <summary>
        /// Considers only skills with castype 0 whose cooldown is ready, and returns the one with
        /// the largest index. Ties keep the first in list order, so indices 2, 5, 5 pick the first
        /// 5. Because the best index starts at 0, skills with index 0 or less are never picked, and
        /// a result of 0 means nothing is usable.
        /// </summary>
        protected int FindHighestPiority(List<int> skills)
        {
            int toUseSkillID = 0;
            long highestindex = 0;
            for (int i = 0; i < skills.Count; i++)
            {
                int id = skills[i];
                SkillSumECont skill = SkillTable.GetSkillSumByID(id);
                if (skill.castype != 0)
                    continue;
                bool isCDEnougth = skillCost.IsCDEnougth(id);
                if (!isCDEnougth)
                    continue;
                if (skill.index > highestindex)
                {
                    toUseSkillID = id;
                    highestindex = skill.index;
                }
            }
            return toUseSkillID;
        }

        protected bool IsPassSkillLastTime()
        {
            // AttackSpeed is stored scaled by 10000, so 15000 means 1.5, and 0 is treated as 1.
            // With attackTime 1.5 and speed 1.5 the interval is 1 second.
            float playerAttackSpeed = player.ActData.AttackSpeed / 10000f;
            if (playerAttackSpeed == 0)
            {
                playerAttackSpeed = 1;
            }
            float passTime = Time.time - lastSkillCastTime;
            float targetTime = aiSharedData.attackTime / playerAttackSpeed;
            if (passTime >= targetTime)
            {
                return true;
            }
            return false;
        }

        protected void CastSkillToServer(int id)
        {
            // The timestamp and the cost are applied locally before the request is sent, so the
            // throttle and the cooldown start without waiting for a server reply.
            lastSkillCastTime = Time.time;
            skillCost.CostSkill(id);
            // The request casts on the owner's behalf, using its GUID, facing, position and skill
            // target, with motion 0.
            byte[] data = EVVONEX.Net.ProtobufTool.PSerialize(new CusProtobuf.CastSkillReq
            {
                uid = belongActor.GUID,
                dir = EVVONEX.Net.ProtobufTool.ChangeVector3ToPVector3(belongActor.ToFaceDir),
                motionId = 0,
                pos = EVVONEX.Net.ProtobufTool.ChangeVector3ToPVector3(belongActor.Pos),
                skillId = id,
                targetId = belongActor.SkillTarget,
            });
            EVVONEX.Net.PackageForSend requestPackage = new EVVONEX.Net.PackageForSend(CusProtobuf.EProtocol.CastSkillReq, data);
            EVVONEX.Net.NetworkManager.Instance.SendMessageToServer(requestPackage);
        }

        public override void Enable()
        {

        }

        public override void Disable()
        {
            Reset();
        }

        /// <summary>
        /// Clears only the chosen skill and the target in shared data; Disable also goes through
        /// this.
        /// </summary>
        public override void Reset()
        {
            aiSharedData.toUseSkill = null;
            aiSharedData.targetID = 0;
        }
    }

}
