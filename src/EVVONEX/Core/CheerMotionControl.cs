/*
 * CheerMotionData holds a target position, a look target and a callback for a cheer action.
 * CheerHandler stores that data, turns the actor and starts the first configured group if none is
 * running. Its OnProcess calls EndGroup once progress reaches 1 but keeps the group as current.
 */
namespace EVVONEX.Core
{
    using System.Collections.Generic;

    using UnityEngine;

    public class CheerMotionData
    {
        public Vector3 targetPos;

        public Vector3 lookTarget;

        public BaseDelegate callback;
    }

    public class CheerHandler : BaseStateHandler
    {




        CheerMotionData cheerMotionData;

        public CheerHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            this.currentStateType = CusProtobuf.ECharactorStateECont.CheerState;
        }


        
        
        public void AdjustData(CheerMotionData data)
        {
            cheerMotionData = data;
            RotateActor();
            if (currentGroup == null)
            {
                currentGroup = baseGroupArray[0];
                currentGroup.StartGroup();
            }
        }

        public override void OnProcess(float deltaTime)
        {
            this.dt = deltaTime;
            if (this.currentGroup != null)
            {
                float percent = currentGroup.OnProcess(deltaTime);

                // currentGroup is not cleared here, so AdjustData will not start the group again
                // while it stays set.
                if (percent >= 1)
                {
                    currentGroup.EndGroup();
                }

            }
        }
        public override void HandlePressUp(int i, float PressTime)
        {

        }

        public override void HandleOnHit()
        {

        }
    }
}
