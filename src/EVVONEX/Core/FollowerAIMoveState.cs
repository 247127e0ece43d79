/*
 * Move state for a follower: it hands back to idle or attack once inside idleDis. Otherwise it
 * steers toward a point moveTargetDis from the owner on the follower's side, teleporting when that
 * point is too far away. Each walk records the owner's position and time, so a fresh command is
 * issued only after the owner drifts more than a unit or a second passes.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class FollowerAIMoveState : BaseAIState
    {
        /// <summary>
        /// Owner position and time of the last walk command; its default holds the origin and time
        /// 0, so the first tick usually issues a command.
        /// </summary>
        struct MoveEventState
        {
            public Vector3 belongActorPos;
            public float lastMoveTime;
            public MoveEventState(float time, Vector3 lastActorPos)
            {
                lastMoveTime = time;
                belongActorPos = lastActorPos;
            }

            public static bool IsNull(MoveEventState ms)
            {
                if (ms.lastMoveTime == 0)
                    return true;
                return false;
            }
        }

        private const float errorValue = 1f;

        private ActorStateControl actorStateControl = null;
        private ActorStateControl belongActorStateControl = null;
        private MoveEventState lastMoveEventState = new MoveEventState();
        private Actor belongActor = null;

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Move;
            aiSharedData = sharedData;
            player = aiSharedData.player;
            belongActor = aiSharedData.belongActor;
            actorStateControl = player.ActStateControl;
        }

        /// <summary>
        /// Fetched on first use; JudgeCondition reads it only after checking that belongActor is
        /// not null.
        /// </summary>
        private ActorStateControl BelongActorStateControl
        {
            get
            {
                if (belongActorStateControl == null)
                {
                    belongActorStateControl = belongActor.ActStateControl;
                }
                return belongActorStateControl;
            }
        }

        public override int JudgeCondition()
        {
            //内部判断条件
            if (player == null || belongActor == null)
                return (int)EAIState.Idle;
            float dis = Vector3.Distance(player.Pos, belongActor.Pos);
            // This check is strictly below idleDis, while idle leaves only above it, so at exactly
            // idleDis neither state switches.
            if (dis < aiSharedData.idleDis)
            {
                if(BelongActorStateControl != null && BelongActorStateControl.currentState == ECharactorStateECont.SkillState)
                    return (int)EAIState.Attack;
                else
                    return (int)EAIState.Idle;
            }
            else
            {
                return (int)EAIState.Move;
            }
        }

        public override bool StartState()
        {
            return true;
        }

        public override void EndState()
        {
        }

        public override void DoInState()
        {
            if (belongActor == null)
                return;
            bool isNeedMove = false;
            // errorValue 1 serves as both a distance limit and a time limit: an owner 1.2 units
            // from the recorded spot, or 1.1 seconds since the last walk, triggers a new command.
            float errorDis = Vector3.Distance(lastMoveEventState.belongActorPos, belongActor.Pos);
            if (errorDis > errorValue)//拖拽时会先立刻到达目标，不会走
                isNeedMove = true;
            else if (Time.time - lastMoveEventState.lastMoveTime > errorValue)//主角姐在走时会更新最近时间
                isNeedMove = true;

            if (isNeedMove)
            {
                Vector3 belongActorPos = belongActor.Pos;
                // Worked example: an owner at (0,0,0), a follower at (6,0,8) and a moveTargetDis
                // of 1.5 give a direction of (0.6,0,0.8) and a target of (0.9,0,1.2), so the
                // follower approaches along its current line to the owner.
                Vector3 tempPos = belongActorPos + (player.Pos - belongActorPos).normalized * aiSharedData.moveTargetDis;
                Vector3 findDir = tempPos;
                // Horizontal distance alone decides between teleport and walk.
                float dis = Vector2.Distance(new Vector2(findDir.x, findDir.z), new Vector2(player.Pos.x, player.Pos.z));
                if (dis > Config.playerAutoFindTargetDis)
                {
                    // Teleporting leaves lastMoveEventState untouched, so the next tick can follow
                    // up with a walk.
                    TeleportMotionCommand command = new TeleportMotionCommand();
                    command.idlePos = findDir;
                    player.EnqueueCommand(command);
                }
                else
                {
                    MoveMotionCommand command = new MoveMotionCommand(Time.time);
                    command.basePos = player.Pos;
                    command.deltaPos = findDir - player.Pos;
                    lastMoveEventState = new MoveEventState(Time.time, belongActorPos);
                    player.EnqueueCommand(command);
                }
            }
        }

        void ReachToTarget()
        {
        }

        void MoveToTarget(Actor target)
        {
        }

        public override void Enable()
        {
        }

        public override void Disable()
        {
        }

        public override void Reset()
        {
        }
    }
}
