/*
 * Idle state for a follower: entering it enqueues an idle command at the current position and
 * facing, and on each tick it chooses between staying, following the owner and joining the owner's
 * skill use.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class FollowerAIIdleState : BaseAIState
    {
        private ActorStateControl actorStateControl = null;
        private ActorStateControl belongActorStateControl = null;
        private Actor belongActor = null;
        
        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Idle;
            aiSharedData = sharedData;
            player = aiSharedData.player;
            belongActor = aiSharedData.belongActor;
            actorStateControl = player.ActStateControl;
            
            // The owner's state control is cached only when the owner was already known at Init;
            // without it, the Attack branch can never fire.
            if (belongActor != null)
                belongActorStateControl = belongActor.ActStateControl;
        }

        public override int JudgeCondition()
        {
            // With no owner there is nothing to follow, so stay idle.
            if (belongActor == null)
                return (int)EAIState.Idle;
            // Range is checked first: with idleDis 3, an owner 3.5 away gives Move even while
            // casting, and within range an owner in SkillState gives Attack. The int is used as an
            // index into the machine's states, so it must match their order.
            float dis = Vector3.Distance(player.Pos, belongActor.Pos);
            if (dis > aiSharedData.idleDis)
                return (int)EAIState.Move;
            if (belongActorStateControl != null && belongActorStateControl.currentState == ECharactorStateECont.SkillState)
                return (int)EAIState.Attack;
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
