/*
 * Move state. AdjustData, for a MoveMotionCommand or a RushMotionCommand, takes the target point
 * from the NavAgent's next position and the facing from the command's delta. OnProcess scales time
 * by the move-speed scale, may switch groups on a mount, wing or rush change, moves the actor at
 * Speed or RushSpeed through the base MoveActor, and turns it. When MoveActor reports arrival,
 * reachTarget becomes 1, and on the next frame the group ends, the state finishes and the move
 * callback runs. A reachTarget of -1 marks a command without a base position, which never
 * completes by arriving.
 */
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
    public class MoveHandler : BaseStateHandler
    {
        /// <summary>
        /// This caps how much the unit facing vector may change per second, measured as a vector
        /// length, not in degrees.
        /// </summary>
        const float rotateSpeed = 30f; //转身变化的速度

        const int normalPlayState = 0;
        const int mountPlayState = 1;
        const int rushPlayState = 2;
        const int wingPlayState = 3;

        float clampDis = 0.1f;//角色离目标点小于此距离认为已经走到目标点

        
        MoveMotionCommand moveMotionCommand;

        int reachTarget = 0;//移动是否完成，1，移动完成 0 没有完成 -1没有移动目标点

        private bool isRush = false;

        public MoveHandler(Actor actor, List<GroupInGroups> gigList)
            :base(actor,gigList)
        {
            currentStateType = CusProtobuf.ECharactorStateECont.MoveState;
        }
        /// <summary>
        /// A null target group is refused. With no current group, or the same group, the change is
        /// allowed. A different group is allowed when its ToChangeGroupLevel is at least the
        /// current BeChangeGroupLevel, so level 2 against 3 is refused.
        /// </summary>
        public override bool CanChangeToState(CusProtobuf.ECharactorStateECont theState, BaseGroup toChangeGroup)
        {
            if (toChangeGroup == null)
            {
                return false;
            }

            if (currentGroup == null )
            {
                return true;
            }
                
            if (currentGroup != toChangeGroup) 
            {
                if (toChangeGroup.ToChangeGroupLevel >= currentGroup.BeChangeGroupLevel)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// StartState resets passTime and the arrival flag. A different running group is ended
        /// first through EndState, while the same group is simply restarted.
        /// </summary>
        public override void StartState(int index)
        {
            passTime = 0;
            reachTarget = 0;
            if (currentGroup == null)
            {
                StartGroupByIndex(index);
            }
            else//若已经有冲能，则处理换状态
            {
                if (currentGroup != baseGroupArray[index])
                {            
                    EndState();
                }
                StartGroupByIndex(index);
            }
        }
        private void StartGroupByIndex(int index)
        {
            stateStartTime = Time.time;
            currentGroup = baseGroupArray[index];
            currentGroup.StartGroup();
        }
        public void AdjustData(MoveMotionCommand data)//执行行走的时候更新
        {
            moveMotionCommand = data;
            isRush = false;
            reachTarget = 0;
            // A zero base position means no destination, so the move is marked -1 and MoveActor
            // can never mark it arrived.
            if (data.basePos != Vector3.zero)
            {
                actor.TodoPos = actor.NavAgent.NextPos;
                actor.ToFaceDir = moveMotionCommand.deltaPos;
            }
            else
            {
                reachTarget = -1;
            }
            // The group is started only when it is not running, so back-to-back move commands do
            // not restart the animation.
            if (currentGroup != null)
            {
                if (!currentGroup.IsRunning)
                {
                    currentGroup.StartGroup();
                }
            }
         
        }
        public void AdjustData(RushMotionCommand data)//执行行走的时候更新
        {           
            isRush = true;
            if (data.basePos != Vector3.zero)
            {
                actor.TodoPos = actor.NavAgent.NextPos;
                actor.ToFaceDir = data.deltaPos;
            }
            // Unlike a move command, a rush with a zero base position still leaves reachTarget at
            // 0.
            reachTarget = 0;
        }
        public override void HandlePressUp(int i, float PressTime)
        {   
        }
        public override void HandleJoyStrickUp()
        {
            
        }

        public override void HandleJoyStrickDown()
        {
        }
        public override void OnProcess(float deltaTime)
        {
            float moveScale = actor.ActData.MoveSpeedScale;
            // Both passTime and the group advance in scaled time: a scale of 1.5 turns a delta of
            // 0.02 into 0.03.
            dt = deltaTime * moveScale;
            passTime += dt; 
            if (currentGroup != null)
            {
                bool isChange = UpdateRideStateChange();
                if (isChange)
                {
                    return;
                }
                float percent = currentGroup.OnProcess(dt,-1);
                // Arrival is handled on the frame after the one on which MoveActor returned true.
                if (reachTarget == 1)
                {
                    DoInDiffPropState();
                    if (currentGroup != null)
                    {
                        currentGroup.EndGroup();
                    }
                    DoWhenStateFinish();
                    if (moveMotionCommand.callback != null)
                    {
                        moveMotionCommand.callback();
                    }
                }
                else
                {
                    float speed = actor.Speed;
                    if (isRush)
                    {
                        speed = actor.RushSpeed;
                    }
                    DoInDiffPropState();
                    bool bol = MoveActor(speed);
                    if (bol && reachTarget == 0)
                    {
                        reachTarget = 1;
                    }
                    RotateActor();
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
            // Rush is checked only after mount and wing, so a mount or wing group takes over from
            // the rush group; the indexes are 0 normal, 1 mount, 2 rush, 3 wing.
            if (isRush)
            {
                return rushPlayState;
            }
            return normalPlayState;
        }
        protected bool UpdateRideStateChange()
        {
            int playState = CheckPlayState();
            // This follows the same switching rules as IdleHandler, except that rush counts as its
            // own index.
            if (baseGroupArray.Length <= playState)
            {
                return false;
            }
            if (playState == mountPlayState)
            {
                int groupID = GetGroupID();
                if (groupID > 0)
                {
                    if (currentGroup.GroupID != groupID){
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
        protected override bool RotateActor()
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
                Vector3 toFaceDir = actor.ToFaceDir;
                toFaceDir = toFaceDir.normalized;
                toFaceDir = new Vector3(toFaceDir.x * 100f, 0, toFaceDir.z * 100f);
                Vector3 currentDir = actor.Trans.forward;
                // The step from the current forward toward the target direction is limited to
                // rotateSpeed × Time.deltaTime (unscaled). Example: turning from +x to +z gives a
                // difference of length 1.414; at 0.02s the cap is 0.6, so the new facing is
                // (0.576, 0, 0.424).
                Vector3 perRotateDir = toFaceDir.normalized - currentDir;
                float perRotateAngle = perRotateDir.magnitude;

                float rotate = rotateSpeed * Time.deltaTime;
                if (rotate < perRotateAngle)
                {
                    perRotateAngle = rotate;
                }
                perRotateDir = perRotateDir.normalized * perRotateAngle;
                Vector3 newFaceDir = currentDir + perRotateDir;

                // The y component is dropped before LookRotation, and the zero check keeps it from
                // being given an empty direction.
                newFaceDir = new Vector3(newFaceDir.x, 0, newFaceDir.z) * 100f;
                if (newFaceDir != Vector3.zero)
                {
                    actor.Trans.rotation = Quaternion.LookRotation(newFaceDir,Vector3.up);
                }
            }
            return true;
        }
    }
}
