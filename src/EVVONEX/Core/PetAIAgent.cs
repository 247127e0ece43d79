/*
 * Moves a pet that floats behind its owner and now and then circles around it, and optionally runs
 * auto pickup for it. OnProcess drives the PetPickState when auto pickup is on. OnLateProcess
 * chooses a target point for the current Idle or Circle mode and steers the pet toward it.
 * Movement steps from lastMovePos rather than from a position read back from the actor.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PetAIAgent : AIAgent
    {
        private Actor actor;
        private Actor belongTarget;

        private float lastCirlcleTime;
        private float circlePassTime;
        private const float circleSpeed = 360f;
        private const float radius = 2f;
        private const float errorDis = 0.3f;
        /// <summary>
        /// A circle starts once this many seconds, plus 0 to 2 extra, have passed since the last
        /// one began.
        /// </summary>
        private const float circleDeltaTime = 8f;
        private const float flyHeight = 1;
        /// <summary>
        /// The position written last by UpdatePosAndRotate; each movement step starts from here.
        /// </summary>
        private Vector3 lastMovePos;
        private PetPickState petPickState;
        private bool isAutoPickState;

        private enum EPetState
        {
            Idle,
            Circle
        }

        private float moveTargetDis = 0.5f;
        private float idleDis = 3f;
        private float followDis = 10f;
        private float attackTime = 1.5f;
        private float moveSpeed = 10f;
        private EPetState currentPetState;

        public PetAIAgent(Actor actor)
        {
            this.actor = actor;
            lastCirlcleTime = 0;
            circlePassTime = 0;
            PetData data = actor.ActData as PetData;
            uint belongID = data.BelongID;
            // belongTarget can be null if the owner is not loaded yet. UpdatePickState
            // then leaves auto-pick disabled.
            this.belongTarget = ActorManager.Instance.GetActorByUID(belongID);
            UpdatePickState();
            currentPetState = EPetState.Idle;
            lastMovePos = actor.Pos;
        }

        public bool IsAutoPickState { get { return isAutoPickState; } }

        public override void OnProcess()
        {
            if(petPickState != null)
            {
                petPickState.DoInState();
            }
        }

        public override void OnLateProcess()
        {
            if (actor == null || belongTarget == null)
                return;
            // Random.Range with int arguments returns 0, 1 or 2 and is drawn again each frame, so
            // a circle starts roughly 8 to 10 seconds after the previous one.
            if(Time.time - lastCirlcleTime >= circleDeltaTime + UnityEngine.Random.Range(0, 3) && currentPetState != EPetState.Circle)
            {
                StartCircle();
            }
            Vector3 targetPos = Vector3.zero;
            switch (currentPetState)
            {
                case EPetState.Idle:
                    targetPos = UpdateIdlePos();
                    break;
                case EPetState.Circle:
                    targetPos = UpdateCirclePos();
                    break;
            }
            UpdatePosAndRotate(targetPos);
        }

        /// <summary>
        /// Rebuilds the pickup state: the old one is disabled and dropped, and a new one is made
        /// only when the owner exists and CheckAndUpdateAutoPickPet returns true. IsAutoPickState
        /// mirrors the outcome.
        /// </summary>
        public void UpdatePickState()
        {
            if (petPickState != null)
            {
                petPickState.Disable();
                petPickState = null;
            }
            bool needPickState = false;
            if (belongTarget != null && belongTarget.CheckAndUpdateAutoPickPet())
            {
                needPickState = true;
            }
            if (needPickState)
            {
                petPickState = new PetPickState();
                petPickState.Init(actor, belongTarget);
            }
            isAutoPickState = needPickState;
        }

        private void StartCircle()
        {
            circlePassTime = 0;
            lastCirlcleTime = Time.time;
            currentPetState = EPetState.Circle;
        }

        private Vector3 UpdateIdlePos()
        {
            if (belongTarget == null)
                return actor.Pos;
            // The idle point is 2 units behind the owner's facing and flyHeight above it.
            Vector3 targetPos = belongTarget.Pos - belongTarget.ToFaceDir * 2f + new Vector3(0, flyHeight, 0);
            return targetPos;
        }

        private Vector3 UpdateCirclePos()
        {
            if (belongTarget == null)
                return actor.Pos;
            circlePassTime += Time.deltaTime;
            // The behind-owner offset is rotated about the y axis by 360 degrees per second of
            // circlePassTime.
            Vector3 targetPos = Quaternion.Euler(0, circlePassTime * circleSpeed, 0) * belongTarget.ToFaceDir * 2f * -1;
            targetPos = targetPos + belongTarget.Pos + new Vector3(0, flyHeight, 0);
            Vector3 posTarget = belongTarget.Pos + belongTarget.ToFaceDir * 2f * -1 + new Vector3(0, flyHeight, 0);
            float dis = Vector3.Distance(posTarget, targetPos);
            // After 0.9 seconds, which is 324 degrees of turn, the pet returns to Idle and heads
            // back to the behind point, closing the loop.
            if (circlePassTime >= 0.9f)
            {
                currentPetState = EPetState.Idle;
                circlePassTime = 0;
            }
            return targetPos;
        }

        private void UpdatePosAndRotate(Vector3 targetPos)
        {
            // A zero target is treated as no target, and the pet stays where it is.
            if (targetPos == Vector3.zero)
                return;
            if (actor.Trans == null)
                return;
            Vector3 toTargetDir = targetPos - lastMovePos;
            float dis = Vector3.Magnitude(toTargetDir);
            // Within errorDis (0.3) of the target, the pet snaps onto it and the direction is
            // zeroed, which selects the face-the-owner branch below.
            if(dis < errorDis)
            {
                toTargetDir = Vector3.zero;
                actor.Pos = targetPos;
                lastMovePos = targetPos;
            }
            else
            {
              toTargetDir = toTargetDir.normalized;
            }

            if (toTargetDir != Vector3.zero)
            {
                float targetDisToPlayer = Vector3.Distance(targetPos, actor.Pos);
                if (belongTarget != null)
                {
                    // Speed grows with distance to the target: with an owner MoveSpeed of 6, a
                    // target 1 unit away gives 3 per second and one 4 units away gives 12.
                    moveSpeed = belongTarget.ActData.MoveSpeed * targetDisToPlayer / 2f;
                }
                Vector3 offset = toTargetDir * moveSpeed * Time.deltaTime;
                Vector3 toPos = lastMovePos + offset;
                actor.Pos = toPos;
                lastMovePos = toPos;
            }
            if (toTargetDir != Vector3.zero)
            {
                actor.Trans.rotation = Quaternion.LookRotation(toTargetDir);
            }
            else
            {
                // When not moving, the pet turns to face the owner at fly height, using identity
                // if the two points coincide. belongTarget is non-null here because OnLateProcess
                // returns early otherwise.
                toTargetDir = (belongTarget.Pos + new Vector3(0, flyHeight, 0) - actor.Pos).normalized;
                if (toTargetDir != Vector3.zero)
                {
                    actor.Trans.rotation = Quaternion.LookRotation(toTargetDir);
                }
                else
                {
                    actor.Trans.rotation = Quaternion.identity;
                }
            }
        }

        public override void OnDestroy()
        {
            if(petPickState != null)
            {
                petPickState.OnDestroy();
            }
        }
    }
}
