/*
 * State handler for an actor's birth. Its StartState selects no group. Its OnProcess advances
 * whichever group is current and, while that group runs, moves and turns the actor. When the group
 * finishes, it clears the group without calling the delegate or DoWhenStateFinish. The input hooks
 * do nothing.
 */
namespace EVVONEX.Core
{
    using System.Collections.Generic;
    /// <summary>
    /// 出生状态下动作控制
    /// </summary>
    public class BornHandler : BaseStateHandler
    {
        public BornHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            this.currentStateType = CusProtobuf.ECharactorStateECont.BornState;

            CustomDebug.Log("初始化出生状态");

        }
        #region 周期

        public override void StartState(int index)
        {
        }

        public override void OnProcess(float deltaTime)
        {
            this.dt = deltaTime;
            if (this.currentGroup != null)
            {
                if (currentGroup.OnProcess(deltaTime) >= 1)
                {
                    currentGroup.EndGroup();
                    this.currentGroup = null;
                }
                else
                {
                    // With speed 0 the step length is zero. The actor therefore only moves when it
                    // is already within 0.1 of the next waypoint, and then it snaps onto that
                    // waypoint.
                    MoveActor(0);
                    RotateActor();
                }

            }

        }
        #endregion
        #region 处理输入
        public override void HandlePressUp(int i, float PressTime)
        {

        }

        public override void HandleOnHit()
        {

        }

        #endregion

    }
}
