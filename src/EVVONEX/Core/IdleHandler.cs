/*
 * Idle state. AdjustData can snap the actor to the command's position. Each OnProcess first checks
 * whether a mount or wing change needs a different group, switching and returning early for that
 * frame. Otherwise it advances the group, keeps the rider's inner model updated while mounted, and
 * on completion ends the group, calls baseDelegate and runs DoWhenStateFinish.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class IdleHandler : BaseStateHandler
    {
        /// <summary>
        /// These play-state values double as indexes into baseGroupArray: 0 normal, 1 mount, 2
        /// wing.
        /// </summary>
        const int normalPlayState = 0;
        const int mountPlayState = 1;
        const int wingPlayState = 2;

        public IdleHandler(Actor actor, List<GroupInGroups> gigList)
            : base(actor, gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.IdleState;
        }
        public void AdjustData(IdleMotionCommand idleMotionCommand)
        {
            Vector3 data = idleMotionCommand.idlePos;
            // A zero vector means "no position", so an idle command cannot place the actor at the
            // world origin.
            if (data != Vector3.zero)
            {
                actor.Pos = data;
            }
        }

        public override void OnProcess(float deltaTime)
        {
            dt = deltaTime;
            if (currentGroup != null)
            {
                // The switch happens before OnProcess, so the new group is first processed on the
                // next frame.
                bool isChange = UpdateRideStateChange();
                if (isChange)
                {
                    return;
                }
                
                float percent = currentGroup.OnProcess(dt,-1);

                DoInDiffPropState();

                if (percent >= 1)
                {
                    currentGroup.EndGroup();
                    currentGroup = null;
                    if (baseDelegate != null)
                    {
                        baseDelegate();
                    }
                    DoWhenStateFinish();
                }
            }
        }
        private void DoInDiffPropState()
        {
            int playState = CheckPlayState();
            switch (playState)
            {
                case normalPlayState:
                    break;
                case mountPlayState:
                    UpdateActorOnRideInnerGO();
                    break;
                case wingPlayState:
                    
                    break;   
                default:
                    break;
            }
        }

        protected int CheckPlayState()
        {
            // Mount needs both IsOnRider and a created rider prop; wing is checked only when that
            // fails; with no prop, the state is normal.
            if (actor.propOnAct != null)
            {
                if (actor.IsOnRider && actor.propOnAct.IsRiderCreate)
                {
                    return mountPlayState;
                }
                else if (actor.propOnAct.IsWingCreate)
                {
                    return wingPlayState;
                }
            }
            return normalPlayState;
        }
        protected bool UpdateRideStateChange()
        {
            int playState = CheckPlayState();
            // If the config has fewer groups than the play-state index, no switch happens: with
            // only 2 groups, wing (2) keeps the current group.
            if (baseGroupArray.Length <= playState)
            {
                return false;
            }
            if (playState == mountPlayState)
            {
                // When mounted, a configured group ID above 0 takes precedence over index 1. If
                // that ID is not found, the miss is logged and the current group is kept, so the
                // log repeats on every frame.
                int groupID = GetGroupID();
                if (groupID > 0)
                {
                    if (currentGroup.GroupID != groupID)
                    {
                        BaseGroup group = GetGroupByID(groupID);
                        if (group != null)
                        {
                            currentGroup.EndGroup();
                            SetCurrentGroup(group.GroupIndex);
                            return true;
                        }
                        else
                        {
                            CustomDebug.Log.Invoke(actor.EntityID + "配置的坐骑动作在角色配置中找不到:" + groupID);
                        }
                    }
                }
                else
                {
                    if (currentGroup.GroupIndex != playState)
                    {
                        currentGroup.EndGroup();
                        SetCurrentGroup(playState);
                        return true;
                    }
                }
            }
            else if (currentGroup.GroupIndex != playState)
            {
                currentGroup.EndGroup();
                SetCurrentGroup(playState);
                return true;
            }
            return false;
        }
        public override void HandleOnHit()
        {

        }
    }
}
