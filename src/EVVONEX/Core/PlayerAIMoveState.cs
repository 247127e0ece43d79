/*
 * Walks the player toward a goal: the task destination first, then the pick point, then the
 * current battle target. moveTargetPos remembers the last destination handed to
 * aiSharedData.moveCallback, so the callback is sent again only when the goal changes. Each
 * DoInState checks arrival on the horizontal plane and clears the shared nav and pick points once
 * the player is within reachErrorDis. JudgeCondition uses the same priorities as the other states,
 * but keeps returning 1 while the current destination is the shared pick point.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAIMoveState : BaseAIState
    {
        /// <summary>
        /// Zero means no destination has been sent. EndState and Reset both return it to zero.
        /// </summary>
        private Vector3 moveTargetPos;

        private float lastDis = 0;
        //误差范围 到达目标 并非精确寻址 只要差不多就可以
        private const float errorValue = 1f;
        /// <summary>
        /// Arrival tolerance on the horizontal plane. errorValue above sets both the chase
        /// overshoot and the smallest shift that triggers a new chase destination.
        /// </summary>
        private const float reachErrorDis = 0.15f;

        public PlayerAIMoveState() { }

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Move;
            aiSharedData = sharedData;
            player = aiSharedData.player;
        }

        public override int JudgeCondition()
        {
            //优先级1 任务寻路
            if (IsInFullAIState())
            {
                if (HasPickMission())
                {
                    return 4;
                }

                if (IsInWildScene() && HasNavMission())
                {
                    return 1;
                }
            }

            // Stays in this state while still walking to the pick point, even outside full AI
            // mode.
            if (moveTargetPos != Vector3.zero && moveTargetPos == aiSharedData.pickPos)
            {
                return 1;
            }

            //优先级2 战斗状态  目标状态判断 战斗目标超出范围
            UpdateTarget();
            SkillSumECont skillSum = FindNextSkillToUse();
            if (skillSum != null)
            {
                aiSharedData.toUseSkill = skillSum;
                SetDis();
                EDisType type = GetDisType();
                switch (type)
                {
                    case EDisType.AttackDis:
                        return 2;
                    case EDisType.MoveDis:
                        return 1;
                    case EDisType.RushDis:
                        return 3;
                    case EDisType.None:
                        return JudgeBaseState();
                    default:
                        {
                            return 0;
                        }
                }
            }

            return JudgeBaseState();
        }

        public override bool StartState()
        {
            lastDis = 0;
            return true;
        }

        public override void EndState()
        {
            moveTargetPos = Vector3.zero;
        }

        public override void DoInState()
        {
            // The task destination outranks the pick point and clears it, so the two are never
            // pursued together.
            Vector3 targetPos = aiSharedData.navTaskPos;
            if (targetPos != Vector3.zero)
            {
                aiSharedData.pickPos = Vector3.zero;
            }
            else
            {
                targetPos = aiSharedData.pickPos;
            }

            //优先级1  寻路
            if (targetPos != Vector3.zero)
            {
                if (CanChangeToMoveState())
                {
                    MoveToTarget(targetPos);
                }
            }
            else
            {
                // With no goal position the player chases the battle target. With no target there
                // is nothing to do this frame.
                Actor target = GetTargetFromTargetID();
                if (target == null)
                {
                    CustomDebug.Log("移动状态下 目标为空");
                    return;
                }
                if (target != null && CanChangeToMoveState())
                {
                    MoveToTarget(target);
                }
            }

            if (moveTargetPos != Vector3.zero)
            {
                Vector2 mov = new Vector2(moveTargetPos.x, moveTargetPos.z);
                Vector2 playerPos = new Vector2(player.Pos.x, player.Pos.z);
                // The Vector2 values become Vector3 with z set to 0, so this is the x/z distance,
                // ignoring height.
                float dis =  Vector3.Distance(mov,playerPos);
                if (dis < reachErrorDis)
                {
                    ReachToTarget();
                }
                else
                {
                    lastDis = dis;
                }
            }
        }

        private void ReachToTarget()
        {
            // JumpPointManager is told only when the point reached is the task destination. Both
            // shared goals are cleared either way, which makes HasNavMission false.
            if (aiSharedData.navTaskPos == moveTargetPos)
            {
                JumpPointManager.Instance.ResetTargetPos(moveTargetPos);
            }
            aiSharedData.navTaskPos = Vector3.zero;
            aiSharedData.pickPos = Vector3.zero;
            moveTargetPos = Vector3.zero;
        }

        #region Move FUNCTION
        private void MoveToTarget(Actor target)
        {
            if (aiSharedData.moveCallback == null)
            {
                return;
            }

            Vector3 targetPos = target.Pos;
            Vector3 playerPos = player.Pos;

            // The chase destination lies on the line to the target, dis - rushEndDis + errorValue
            // from the player. At distance 10 with rushEndDis 3, the player is sent 8 units and
            // stops 2 units from the target. The callback gets the start point and this offset,
            // not an absolute point.
            float dis = Vector3.Distance(targetPos, playerPos);
            float endDis = aiSharedData.rushEndDis;

            //计算移动向量 方向 移动距离 
            Vector3 zs = (targetPos - playerPos).normalized * (dis - endDis + errorValue);
            Vector3 movDir = playerPos + zs;

            float disBetween = Vector3.Distance(movDir,moveTargetPos);

            // If the target has drifted less than errorValue from the last destination, no new
            // callback is sent.
            if (moveTargetPos == Vector3.zero || disBetween >= errorValue)
            {
                moveTargetPos = movDir;
                aiSharedData.moveCallback(playerPos,zs);
            }
        }

        private void MoveToTarget(Vector3 pos)
        {
            if (aiSharedData.moveCallback == null)
            {
                return;
            }

            ActorStateControl stateControl = player.ActStateControl;
            if (stateControl == null)
            {
                return;
            }

            // A fixed goal is sent again when it changes, or when the character is no longer in
            // MoveState.
            if (moveTargetPos != pos || stateControl.currentState != ECharactorStateECont.MoveState)
            {
                Vector3 playerPos = player.Pos;
                Vector3 dis = pos - playerPos;
                moveTargetPos = pos;
                aiSharedData.moveCallback(playerPos, dis);
            }
        }
        #endregion

        public override void Enable()
        {
            // Enabling clears the last destination, so the next move always sends a fresh
            // callback.
            Reset();
        }

        public override void Disable()
        {
        }

        public override void Reset()
        {
            moveTargetPos = Vector3.zero;
        }
    }
}
