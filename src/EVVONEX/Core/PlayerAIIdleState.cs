/*
 * Idle state: it never acts, so its hooks are empty and JudgeCondition alone decides when to
 * leave. In full AI mode it returns 4 for a pick goal and 1 for a wild-scene nav goal. Otherwise
 * it refreshes the target and maps the next skill's band: AttackDis to 2, MoveDis to 1 and RushDis
 * to 3. With no skill, or the None band, it falls back to JudgeBaseState.
 */
using EVVONEX.UI;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAIIdleState : BaseAIState
    {
        public PlayerAIIdleState() { }

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Idle;
            aiSharedData = sharedData;
            player = aiSharedData.player;
        }

        public override int JudgeCondition()
        {
            //优先级1 可拾取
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
            //优先级2 战斗状态  目标状态判断 战斗目标超出范围
            UpdateTarget();
            // The chosen skill is stored, and SetDis runs before GetDisType because the bands
            // depend on that skill's cast distance.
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
                            // Band values not listed above return 0.
                            return 0;
                        }
                }
            }

            return JudgeBaseState();
        }

        public override bool StartState()
        {
            return true;
        }

        public override void EndState()
        {
        }

        public override void DoInState()
        {
        }

        public override void Enable()
        {
        }

        public override void Disable()
        {

        }

        public override void Reset()
        {

        }
    }
}
