/*
 * Move state for a baby: it decides when to leave for idle or attack. While it is active, it
 * re-targets a spot beside the owner, teleporting there when far away and otherwise enqueuing a
 * walk. It records the owner's position and the time of each walk command, so it only issues a new
 * one after the owner has shifted more than a unit or more than a second has passed.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyAIMoveState : BaseAIState
    {
        /// <summary>
        /// Remembers the owner's position and the time of the last walk command; a default value
        /// holds the origin and time 0.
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
        /// Fetched lazily; JudgeCondition only reaches it after checking that belongActor is not
        /// null.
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
            // This check is strict, while the idle state leaves only when the distance is above
            // idleDis, so at exactly idleDis each state keeps itself.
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
            // With errorValue 1, an owner 1.5 units from the recorded spot forces a new command,
            // while an owner that moved 0.5 gets one only after more than a second has passed
            // since the last command.
            float errorDis = Vector3.Distance(lastMoveEventState.belongActorPos, belongActor.Pos);
            if (errorDis > errorValue)//拖拽时会先立刻到达目标，不会走
                isNeedMove = true;
            else if (Time.time - lastMoveEventState.lastMoveTime > errorValue)//主角姐在走时会更新最近时间
                isNeedMove = true;

            if (isNeedMove)
            {
                Vector3 belongActorPos = belongActor.Pos;
                // The target lies moveTargetDis from the owner, in the direction that AngleToDir
                // gives for the owner's rotation y value plus 45 degrees.
                float angle = belongActor.Rotation.y + 45;
                Vector3 tempDir = FormatChangeTool.AngleToDir(angle);
                Vector3 targetPos = belongActorPos + tempDir * aiSharedData.moveTargetDis;
                Vector3 findDir = targetPos;
                // Distance is measured on the ground plane only, ignoring height.
                float dis = Vector2.Distance(new Vector2(findDir.x, findDir.z), new Vector2(player.Pos.x, player.Pos.z));
                if (dis > Config.playerAutoFindTargetDis)
                {
                    // A teleport does not refresh lastMoveEventState, so the next tick recomputes
                    // and, once the baby is close, issues a walk instead.
                    TeleportMotionCommand command = new TeleportMotionCommand();
                    command.idlePos = findDir;
                    player.EnqueueCommand(command);
                }
                else
                {
                    MoveMotionCommand command = new MoveMotionCommand(Time.time);
                    command.basePos = player.Pos;
                    // deltaPos is the full offset from the current position to the target.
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
