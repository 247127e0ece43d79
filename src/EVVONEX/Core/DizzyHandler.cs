/*
 * Dizzy state handler that only (re)starts its animation group and ignores press, joystick and hit
 * input, so through this handler a dizzy actor cannot be steered or hit out of the state.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class DizzyHandler : BaseStateHandler
    {
        public DizzyHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.DizzyState;
            
        }

        /// <summary>
        /// On the first start, the group at index is chosen; after that the index is ignored and
        /// the same group restarts, with stateStartTime reset each time.
        /// </summary>
        public override void StartState(int index)
        {
            if (currentGroup == null)
            {
                stateStartTime = Time.time;
                currentGroup = baseGroupArray[index];
                currentGroup.StartGroup();
            }
            else
            {
                stateStartTime = Time.time;
                currentGroup.StartGroup();
            }
        }

        public void AdjustData()
        {
            Vector3 validPos = NavmeshManager.Instance.FindNearestPt(actor.Pos);
        }
        public override void HandlePressUp(int i, float PressTime)
        {
            ;
        }
        public override void HandleJoyStrickUp()
        {
        }
        public override void HandleJoyStrickDown()
        {
        }
        public override void HandleJoyStrickMove(Vector3 dir)
        {
        }
        public override void HandleOnHit()
        {
            
        }
    }
}
