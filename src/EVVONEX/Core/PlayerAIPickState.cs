/*
 * Finds a nearby pickable item and publishes where to go for it. toPickItem keeps the item found
 * by FindPicker across calls. DoInState copies that item's ItemStateControl.TargetPos into
 * aiSharedData.pickPos, where the shared goal checks then see it as a navigation goal.
 * JudgeCondition otherwise uses the same skill and band mapping as the other states.
 */
using EVVONEX.UI;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAIPickState : BaseAIState
    {
        private Actor toPickItem = null;
        //移动目标点
        private Vector3 currentTargetPos;

        public PlayerAIPickState() { }

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Pick;
            aiSharedData = sharedData;
            player = aiSharedData.player;
        }

        public override int JudgeCondition()
        {
            //优先级1 可拾取
            if (IsInFullAIState() && HasNavMission())
            {
                // After DoInState has published pickPos, HasNavMission is true, so in full AI mode
                // this returns 1 before the pick code is reached.
                return 1;
            }

            if (toPickItem == null)
            {
                toPickItem = FindPicker();
            }

            // toPickItem stays cached across calls, so this keeps returning 4 while it is set,
            // without searching again.
            if (toPickItem != null)
            {
                return 4;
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

        public override void DoInState()
        {
            if (toPickItem == null)
            {
                toPickItem = FindPicker();
            }
            if (toPickItem == null)
            {
                return;
            }
            ItemStateControl stateControl = toPickItem.ActStateControl as ItemStateControl;
            if (stateControl != null)
            {
                // The item's ItemStateControl.TargetPos becomes the shared pick point. Any other
                // control type drops the cached item, so the next call searches afresh.
                Vector3 targetPos = stateControl.TargetPos;
                aiSharedData.pickPos = targetPos;
            }
            else
            {
                toPickItem = null;
            }
        }

        public override bool StartState()
        {
            return true;
        }

        public override void EndState()
        {
        }


        public override void Enable()
        {
            Reset();
        }

        public override void Disable()
        {
        }

        public override void Reset()
        {
            currentTargetPos = Vector3.zero;
        }
    }
}
