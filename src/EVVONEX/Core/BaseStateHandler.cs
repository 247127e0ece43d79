/*
 * Base class for the per-state controllers of an actor. It builds one BaseGroup per GroupInGroups
 * config and tracks a single current group, forwarding the state lifecycle to it. StartState
 * selects a group by index. OnProcess advances the group and, when its progress reaches 1, ends
 * it, fires the optional delegate and reports the finished state to the actor's state control.
 * Subclasses set currentStateType and override the input and lifecycle hooks. The protected
 * helpers move the actor along its navmesh waypoints, turn it toward its target and pin a rider to
 * a mount.
 */
namespace EVVONEX.Core
{
    using System.Collections.Generic;

    using UnityEngine;
   

    public class BaseStateHandler
    {
        /// <summary>
        /// Array slot j holds the group built from gigList[j], and that group is given j as its
        /// index.
        /// </summary>
        protected BaseGroup[] baseGroupArray;

        /// <summary>
        /// Subclasses set this in their constructors, and it is the value reported when a state
        /// finishes.
        /// </summary>
        protected CusProtobuf.ECharactorStateECont currentStateType;

        /// <summary>
        /// This is null while no group is running, which is the "free" condition checked by
        /// IsCurrentGroupFree and CanChangeToState.
        /// </summary>
        protected BaseGroup currentGroup;

        protected Actor actor;

        /// <summary>
        /// When set, this is invoked each time the current group completes in OnProcess.
        /// </summary>
        protected BaseDelegate baseDelegate;

        protected float stateStartTime;

        protected float dt;

        protected float passTime;

        public BaseStateHandler(Actor actor, List<GroupInGroups> gigList)
        {

            // An empty config leaves baseGroupArray and actor null. The lookup methods then return
            // null, but StartState would throw.
            if (gigList == null || gigList.Count == 0)
            {
                return;
            }

            int allGroupNum = gigList.Count;
            
            this.actor = actor;
            
            this.baseGroupArray = new BaseGroup[allGroupNum];

            for (int j = 0; j < gigList.Count; j++)
            {
                GroupInGroups gig = gigList[j];
                BaseGroup g = new BaseGroup(actor, gig, j);

                this.baseGroupArray[j] = g;
            }
        }

        public int CurrentGroupIndex
        {
            get 
            {
                if (this.currentGroup != null)
                {
                    return currentGroup.GroupIndex;
                }

                // Returns -1 while no group is active.
                return -1;
            }
        }

        public CusProtobuf.ECharactorStateECont TheStateType
        {
            get { return this.currentStateType; }
        }

        #region 状态切换

        /// <summary>
        /// A null target is refused, and any group may start while the handler is free. Otherwise
        /// the target's ToChangeGroupLevel must be at least the current group's BeChangeGroupLevel.
        /// For example, levels 3 against 2 pass, levels 2 against 2 also pass, and levels 1 against
        /// 2 fail.
        /// </summary>
        public virtual bool CanChangeToState(CusProtobuf.ECharactorStateECont theState, BaseGroup toChangeGroup)
        {

            if (toChangeGroup == null)
            {
                return false;
            }

            if (currentGroup == null)
            {
                return true;
            }

            if (toChangeGroup.ToChangeGroupLevel >= currentGroup.BeChangeGroupLevel)
            {
                return true;
            }

            return false;
        }

        public bool IsCurrentGroupFree()
        {
            if (currentGroup == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Does a linear scan and returns the first group with a matching ID, or null if none
        /// matches.
        /// </summary>
        public BaseGroup GetGroupByID(int id)
        {
            if (baseGroupArray == null)
            {
                return null;
            }

            for (int i = 0; i < baseGroupArray.Length; i++)
            {
                BaseGroup g = baseGroupArray[i];
                if (g.GroupID == id)
                {
                    return g;
                }
            }

            return null;
        }

        public BaseGroup GetGroupByIndex(int index)
        {
            if (baseGroupArray == null)
            {
                return null;
            }

            // Only the upper bound is checked, so the index must not be negative.
            if (baseGroupArray.Length > index)
            {
                return baseGroupArray[index];
            }
            return null;
        }

        #endregion
        #region 处理逻辑

        public virtual void HandleOnHit()
        {
        }

        public virtual void HandlePressDown(int i)
        {

        }

        public virtual void HandlePressUp(int i, float PressTime)
        {

        }

        public virtual void HandleJoyStrickUp()
        {

        }

        public virtual void HandleJoyStrickDown()
        {

        }

        public virtual void HandleJoyStrickMove(Vector3 dir)
        {

        }
        #endregion
        #region 状态周期

        public virtual void StartState(int index)
        {
            this.passTime = 0;
            stateStartTime = Time.time;
            SetCurrentGroup(index);
        }

        /// <summary>
        /// Requesting the group that is already current does not restart it. A different group ends
        /// the old one before the new one starts. The index must be a valid slot.
        /// </summary>
        protected void SetCurrentGroup(int index)
        {

            BaseGroup g = baseGroupArray[index];
            if (this.currentGroup == null)
            {
                this.currentGroup = g;
                this.currentGroup.StartGroup();
            }
            else if (this.currentGroup != g)
            {
                this.currentGroup.EndGroup();
                this.currentGroup = g;
                this.currentGroup.StartGroup();
            }
        }

        public virtual void OnProcess(float deltaTime)
        {
            this.dt = deltaTime;
            if (this.currentGroup != null)
            {
                // The returned value is the group's progress, and 1 or more means the group has
                // finished.
                float percent = currentGroup.OnProcess(dt);

                if (percent >= 1)
                {
                    currentGroup.EndGroup();
                    // The group is cleared before the delegate and DoWhenStateFinish run, so both
                    // see a free handler and can start another group.
                    this.currentGroup = null;
                    if (baseDelegate != null)
                    {
                        baseDelegate();
                    }
                    DoWhenStateFinish();
                }
            }
        }

        public virtual void OnDelayUpdate()
        {
            if (currentGroup != null)
            {
                currentGroup.OnDelayUpdate();
            }
        }

        public virtual void EndState()
        {
            if (currentGroup != null)
            {
                currentGroup.EndGroup();
                currentGroup = null;
            }
        }

        /// <summary>
        /// Unlike EndState, this calls the group's OnDestroy instead of EndGroup.
        /// </summary>
        public void OnDestroy()
        {
            if (currentGroup != null)
            {
                currentGroup.OnDestroy();
                currentGroup = null;
            }
        }
 

        public virtual void DoWhenStateFinish()
        {
            if (actor != null && actor.ActStateControl != null)
            {
                actor.ActStateControl.DoWhenStateFinish(currentStateType);
            }
        }
        #endregion

        #region 处理运动
        /// <summary>
        /// Steps the actor toward its agent's next waypoint and returns true when there is no
        /// agent, no waypoint, or the waypoint was reached and dequeued. Because a zero vector
        /// means "no waypoint", a waypoint exactly at the world origin is treated the same way. The
        /// step uses Time.deltaTime, not dt.
        /// </summary>
        protected virtual bool MoveActor(float speed)
        {
            RCNavmeshAgent navAgent = actor.NavAgent;
            if (navAgent == null)
            {
                return true;
            }
            actor.TodoPos = navAgent.NextPos;
            if (actor.TodoPos == Vector3.zero)
            {
                return true;
            }

            Vector3 targetPos = actor.TodoPos;

            Vector3 start = actor.Pos;

            float d = speed * Time.deltaTime;

            float disToNav = Vector3.Distance(start, targetPos);

            // The step is clamped to the remaining distance, so the actor never passes the
            // waypoint. For example, speed 5 and deltaTime 0.02 give a step of 0.1, which is cut
            // to 0.05 when the waypoint is 0.05 away.
            if (d > disToNav)
            {
                d = disToNav;
            }

            Vector3 dir = (targetPos - start).normalized;

            Vector3 newPos = start + dir * d;

            Vector3 rcnNextPos = navAgent.NextPos;
            bool DequeueResult = false;
            // Within 0.1 of the waypoint, the actor snaps onto it and the agent advances to the
            // next one.
            if (Vector3.Distance(newPos, rcnNextPos) < 0.1f)
            {
                DequeueResult = navAgent.Dequeue();
                newPos = rcnNextPos;
            }

            // The final position is projected onto the navmesh through the agent.
            actor.Pos = navAgent.GetPosOnNav(newPos);
            if (DequeueResult)
            {
                return true;
            }

            return false;


        }

        protected bool CheckIfMoveToTarget(Vector3 a, Vector3 b)
        {
            float dis = Vector3.Distance(a, b);
            if (dis < 0.1f)
            {
                return true;
            }
            return false;

        }

        protected virtual bool RotateActor()
        {

            if (!actor.IsUnderPlayControl)
            {
                actor.ToFaceDir = actor.TodoPos - actor.Pos;
            }
            else
            {
                RCNavmeshAgent navAgent = actor.NavAgent;
                if (navAgent != null && navAgent.IsMultiWaypoint)
                {
                    actor.ToFaceDir = actor.TodoPos - actor.Pos;
                }
            }

            if (actor.ToFaceDir != Vector3.zero)
            {
                Vector3 vector = actor.ToFaceDir;
                vector = vector.normalized;
                // The y component is dropped, so the actor only turns about the vertical axis.
                vector = new Vector3(vector.x * 100, 0, vector.z * 100);
                actor.Trans.rotation = Quaternion.LookRotation(vector, Vector3.up);
            }

            return true;
        }

        /// <summary>
        /// Returns the model group of the actor's mount config, or 0 when MountTable has no entry
        /// for the mount ID.
        /// </summary>
        protected int GetGroupID()
        {
            int mountID = actor.ActData.MountID;
            int modelGroup = 0;
            CusProtobuf.MountModelECont modecf = MountTable.GetMountModelByID(mountID);
            if (modecf != null)
            {
                modelGroup = (int)modecf.group;
            }


            return modelGroup;
        }


        #endregion
        /// <summary>
        /// 玩家骑马者更跟新和坐骑绑定位置，Prop类动作
        /// </summary>
        protected void UpdateActorOnRideInnerGO()
        {
            if (actor.InnerGO != null)
            {
                Vector3 externalPos = actor.propOnAct.GetActorOnRiderPos();
                // A zero rider position means there is no mount point, and the transform is left
                // where it was.
                if (externalPos != Vector3.zero)
                {
                    Quaternion externalRotation = actor.propOnAct.GetActorOnRiderRotation();
                    actor.InnerGO.transform.position = externalPos;
                    actor.InnerGO.transform.rotation = externalRotation;
                }
                    
            }
           
        }
        
    }
}
