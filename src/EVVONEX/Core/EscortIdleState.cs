/*
 * Idle state for an escort: entering it enqueues an idle command holding the current position and
 * facing, and each tick asks to move once the owner is more than idleDis away.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class EscortIdleState : BaseAIState
    {
        Actor belongActor = null;
        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Idle;
            aiSharedData = sharedData;
            player = aiSharedData.player;
            // The owner is copied only once here; if it was missing at that point, this state
            // never leaves Idle.
            belongActor = aiSharedData.belongActor;
        }

        public override int JudgeCondition()
        {
            // Stays idle while the owner is missing.
            if (belongActor == null)
                return (int)EAIState.Idle;
            float dis = Vector3.Distance(player.Pos, belongActor.Pos);
            // With idleDis 5, an owner 5 units away keeps Idle and one 5.1 away gives Move; the
            // value is used as an index into the machine's states.
            if (dis > aiSharedData.idleDis)
                return (int)EAIState.Move;
            return (int)EAIState.Idle;
        }

        public override bool StartState()
        {
            IdleMotionCommand command = new IdleMotionCommand(Time.time);
            command.idlePos = player.Pos;
            command.faceDir = player.ToFaceDir;
            player.EnqueueCommand(command);
            return true;
        }

        public override void EndState()
        {
        }

        public override void DoInState()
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
