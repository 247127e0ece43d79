/*
 * Move state for an escort: it returns to idle once inside idleDis and otherwise keeps walking
 * toward a point between the owner and itself, teleporting when that point is too far. It records
 * the owner's position and the time of each walk, so commands are only issued again after the
 * owner moves beyond idleDis or a second passes.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class EscortAIMoveState : BaseAIState
    {
        /// <summary>
        /// Owner position and time of the last walk command; the default value holds the origin and
        /// time 0.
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
            if (belongActor == null || player == null)
                return (int)EAIState.Idle;
            float dis = Vector3.Distance(player.Pos, belongActor.Pos);
            // At exactly idleDis this state keeps moving, while the idle state only leaves above
            // it, so the boundary does not flip states every tick.
            if (dis < aiSharedData.idleDis)
            {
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
            float errorDis = Vector3.Distance(lastMoveEventState.belongActorPos, belongActor.Pos);
            // Here the drift limit is idleDis rather than errorValue, so small owner moves alone
            // never force a new walk, while errorValue still gives the one-second refresh.
            if (errorDis > aiSharedData.idleDis)//拖拽时会先立刻到达目标，不会走
                isNeedMove = true;
            else if (Time.time - lastMoveEventState.lastMoveTime > errorValue)//主角姐在走时会更新最近时间
                isNeedMove = true;

            if (isNeedMove)
            {
                Vector3 belongActorPos = belongActor.Pos;
                // The target lies on the line from the owner to the escort, at half idleDis from
                // the owner: an owner at (0,0,0), an escort at (10,0,0) and an idleDis of 4 give a
                // target of (2,0,0) and a deltaPos of (-8,0,0). If both positions coincide,
                // normalized yields zero and the target is the owner's position.
                Vector3 tempPos = belongActorPos + (player.Pos - belongActorPos).normalized * aiSharedData.idleDis * 0.5f;
                Vector3 findDir = tempPos;
                // Ground-plane distance, ignoring height, decides between teleport and walk.
                float dis = Vector2.Distance(new Vector2(findDir.x, findDir.z), new Vector2(player.Pos.x, player.Pos.z));
                if (dis > Config.playerAutoFindTargetDis)
                {
                    // A teleport leaves lastMoveEventState unchanged, so the next tick may issue a
                    // walk.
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
