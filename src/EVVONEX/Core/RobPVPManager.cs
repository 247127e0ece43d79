using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// Robot PVP: a duel against a client-side copy of another player, fought by RobotAIAgents on
    /// both sides with damage computed on the client (ActorHurtSimulate). Lua sets the opponent
    /// with SetCurrentRobInfo before the dup loads; the dup's client born nodes place it.
    /// </summary>
    public class RobPVPManager
    {
        /// <summary>
        /// Command posted when one side's HP reaches zero.
        /// </summary>
        public const string RobFightEnd = "ROB_FIGHT_END";

        static RobPVPManager instance;

        /// <summary>
        /// cloth, head, mainHand, offHand, wing, footmark of the opponent.
        /// </summary>
        int[] robAvatar;
        /// <summary>
        /// my combat power, the opponent's, my HP, the opponent's HP, its role type, its level.
        /// </summary>
        int[] robInts;
        /// <summary>
        /// the opponent's name.
        /// </summary>
        string[] robStrs;
        Actor targetActor;
        bool isFighting;

        public static RobPVPManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new RobPVPManager();
                }
                return instance;
            }
        }

        public void Init()
        {
            robAvatar = null;
            robInts = null;
            robStrs = null;
            targetActor = null;
            isFighting = false;
        }

        int GetInt(int index)
        {
            if (robInts == null || index >= robInts.Length)
            {
                return 0;
            }
            return robInts[index];
        }

        public int MyCe
        {
            get { return GetInt(0); }
        }

        public int TargetCe
        {
            get { return GetInt(1); }
        }

        public void SetCurrentRobInfo(int[] avatarInfo, int[] intArray, string[] strArray)
        {
            robAvatar = avatarInfo;
            robInts = intArray;
            robStrs = strArray;
        }

        public void CreateTargetActor(Vector3 pos, float angle)
        {
            if (targetActor != null)
            {
                return;
            }
            PActorPropSet propSet = new PActorPropSet();
            PPlayerProp playerProp = new PPlayerProp();
            playerProp.roleType = GetInt(4);
            playerProp.level = GetInt(5);
            if (robStrs != null && robStrs.Length > 0)
            {
                playerProp.nick = robStrs[0];
            }
            if (robAvatar != null && robAvatar.Length >= 6)
            {
                PAvatar avatar = new PAvatar();
                avatar.cloth = robAvatar[0];
                avatar.head = robAvatar[1];
                avatar.mainHand = robAvatar[2];
                avatar.offHand = robAvatar[3];
                avatar.wing = robAvatar[4];
                avatar.footmark = robAvatar[5];
                playerProp.avatar = avatar;
            }
            PFighterProp fighterProp = new PFighterProp();
            fighterProp.hp = (ulong)GetInt(3);
            fighterProp.hpmax = (ulong)GetInt(3);
            propSet.playerProp = playerProp;
            propSet.fighterProp = fighterProp;
            uint uid = ActorUIDCreator.GetClientRobotActorID();
            targetActor = ActorManager.Instance.CreatePlayerHero(uid, propSet, pos, angle);
        }

        /// <summary>
        /// Both sides start at full HP.
        /// </summary>
        public void StartFight()
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null && player.ActData != null)
            {
                player.ActData.MaxHP = (ulong)GetInt(2);
                player.ActData.HP = player.ActData.MaxHP;
            }
            if (targetActor != null && targetActor.ActData != null)
            {
                targetActor.ActData.HP = targetActor.ActData.MaxHP;
            }
            isFighting = true;
        }

        /// <summary>
        /// Stops both robots and tells Lua the fight is over.
        /// </summary>
        public void OnHPReachZero()
        {
            if (!isFighting)
            {
                return;
            }
            isFighting = false;
            StopRobot(ActorManager.Instance.Player);
            StopRobot(targetActor);
            NotificationManager.Instance.PostCommand(RobFightEnd);
        }

        void StopRobot(Actor actor)
        {
            if (actor == null)
            {
                return;
            }
            RobotAIAgent agent = actor.aiAgent as RobotAIAgent;
            if (agent != null)
            {
                agent.Stop();
            }
        }

        /// <summary>
        /// my HP, the opponent's HP, my max HP, the opponent's max HP.
        /// </summary>
        public ulong[] GetBothSideHPAndHpMax()
        {
            ulong[] result = new ulong[4];
            Actor player = ActorManager.Instance.Player;
            if (player != null && player.ActData != null)
            {
                result[0] = player.ActData.HP;
                result[2] = player.ActData.MaxHP;
            }
            if (targetActor != null && targetActor.ActData != null)
            {
                result[1] = targetActor.ActData.HP;
                result[3] = targetActor.ActData.MaxHP;
            }
            return result;
        }

        /// <summary>
        /// The side whose HP is zero lies down.
        /// </summary>
        public void SetLoserDie()
        {
            SetDieIfLost(ActorManager.Instance.Player);
            SetDieIfLost(targetActor);
        }

        void SetDieIfLost(Actor actor)
        {
            if (actor == null || actor.ActData == null || actor.ActData.HP > 0 || actor.IsDead)
            {
                return;
            }
            actor.EnqueueCommand(new DieMotionCommand(Time.time));
        }

        public void DestroyTargetActor()
        {
            if (targetActor != null)
            {
                ActorManager.Instance.DestroyActor(targetActor);
                targetActor = null;
            }
            isFighting = false;
        }
    }
}
