/*
 * Idle state for a baby: on entry it issues an idle command at the baby's current spot, and on
 * each tick it checks whether to leave for moving or attacking.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class BabyAIIdleState : BaseAIState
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
            // The owner is copied here only once, so an owner that was missing at Init keeps this
            // state idle for good, because belongActor is never read again from the shared data.
            actorStateControl = player.ActStateControl;
            
            if (belongActor != null)
                belongActorStateControl = belongActor.ActStateControl;
        }

        public override int JudgeCondition()
        {
            // Falls back to idle while the owner is not yet resolved.
            if (belongActor == null)
                return (int)EAIState.Idle;
            // Distance wins over skills: with idleDis 3, an owner 4 units away gives Move even in
            // the middle of a cast, and only within range does an owner in SkillState give Attack.
            // The returned int is used as an index into the machine's state array.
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
    }
}
