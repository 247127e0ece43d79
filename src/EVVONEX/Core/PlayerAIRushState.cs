/*
 * Dashes the player toward the battle target in three steps. WaitForRush sends one
 * aiSharedData.rushCallback and charges the rush cost on SkillCost. Rushing waits for arrival.
 * RushFinish lets JudgeCondition choose the next state. Until a rush finishes, JudgeCondition
 * returns 3 to stay here. Afterwards it resets to WaitForRush and, if no skill is pending, chooses
 * a skill and maps its band like the other states. The dash length uses the same formula as the
 * chase move.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAIRushState : BaseAIState
    {
        private Vector3 targetPos;
        //冲刺状态细分
        private enum ERushingState
        {
            WaitForRush,
            Rushing,
            RushFinish,
        }
        /// <summary>
        /// Init starts in WaitForRush. Reset and Enable clear only the destination, so this value
        /// carries over between activations.
        /// </summary>
        private PlayerAIRushState.ERushingState currentRushState;
        private float lastDis = 0;
        //误差范围 到达目标 并非精确寻址 只要差不多就可以
        private const float errorValue = 1f;

        public PlayerAIRushState() { }

        public override void Init(AISharedData sharedData)
        {
            currentRushState = ERushingState.WaitForRush;
            currentState = EAIState.Rush;
            aiSharedData = sharedData;
            player = aiSharedData.player;
        }

        public override int JudgeCondition()
        {
            // The target is refreshed on every call, even while a rush is in progress.
            UpdateTarget();
            if (currentRushState == ERushingState.RushFinish)
            {
                currentRushState = ERushingState.WaitForRush;
                if (aiSharedData.toUseSkill == null)
                {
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
            }
            else
            {
                return 3;
            }
            // When a rush has finished but a skill is still pending, no branch above returns, so
            // the code is 0.
            return 0;
        }

        public override bool StartState()
        {
            lastDis = 0;
            return true;
        }

        public override void EndState()
        {
        }

        public override void DoInState()
        {
            if (currentRushState == ERushingState.WaitForRush)
            {
                Actor target = GetTargetFromTargetID();
                if (target == null)
                {
                    // Losing the target ends the rush without dashing.
                    currentRushState = ERushingState.RushFinish;
                    return;
                }
                if (target != null && CanChangeToRushState())
                {
                    RushToTarget(target);
                }
            }
            else if (currentRushState == ERushingState.Rushing)
            {
                float dis = Vector3.Distance(targetPos, player.Pos);
                // Arrival means being within 0.1 of the destination, or moving less than 0.1 since
                // the previous check, which counts a stalled dash as done. With lastDis at 0 the
                // stall test is skipped.
                if (dis < 0.1f || (lastDis > 0 && Mathf.Abs(lastDis - dis) < 0.1f))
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
            targetPos = Vector3.zero;
            currentRushState = ERushingState.RushFinish;
        }

        #region Rush Function
        //冲刺目标
        private void RushToTarget(Actor target)
        {
            if (aiSharedData.rushCallback == null)
            {
                return;
            }

            // The state is marked Rushing before the callback is sent. Without a rushCallback the
            // method returns earlier, and the state stays WaitForRush.
            currentRushState = ERushingState.Rushing;
            Vector3 targetPos = target.Pos;
            Vector3 playerPos = player.Pos;

            float dis = Vector3.Distance(targetPos, playerPos);
            float endDis = aiSharedData.rushEndDis;//冲刺到距目标 结束点

            //计算移动向量 方向 移动距离 
            Vector3 zs = (targetPos - playerPos).normalized * (dis - endDis + errorValue);
            // Example: a target 10 away, with rushEndDis 3 and errorValue 1, gives an 8-unit dash
            // that stops 2 units short. The field, not the local of the same name, keeps the
            // destination for the Rushing check.
            this.targetPos = playerPos + zs;
            //开始执行冲刺回调
            aiSharedData.rushCallback(playerPos, zs);

            if (aiSharedData != null)
            {
                SkillCost costDatas = aiSharedData.skillCost;
                if (costDatas != null)
                {
                    // The rush cost is charged on SkillCost once the dash has been sent.
                    costDatas.UseRushSkill();
                }
            }
        }
        #endregion


        public override void Enable()
        {
            Reset();
        }

        public override void Disable()
        {
        }

        public override void Reset()
        {
            targetPos = Vector3.zero;
        }
    }
}
