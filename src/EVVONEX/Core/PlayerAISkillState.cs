/*
 * Casts the pending skill. In full AI mode, JudgeCondition first checks pick and nav goals. After
 * that it holds this state (2) while aiSharedData.toUseSkill is set, and otherwise chooses a new
 * skill and maps its band. StartState gates entry and shows warning texts. DoInState either
 * presses the skill's button group on the character's skill handler or, for a skill without a
 * group, calls useSkillCallback directly. UseSkill is the public path that sends a cast by group
 * index, charges its cost and clears the pending skill.
 */
using EVVONEX.UI;
using CusProtobuf;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PlayerAISkillState : BaseAIState
    {
        public PlayerAISkillState() { }

        public override void Init(AISharedData sharedData)
        {
            currentState = EAIState.Attack;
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
            // A pending skill keeps this state without re-measuring distance.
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
                                // Band values not listed above stay in this state, where the other
                                // states return 0.
                                return 2;
                            }
                    }
                }
                return JudgeBaseState();
            }

            return 2;
        }

        public override void DoInState()
        {
            if (aiSharedData.toUseSkill == null)
            {
                // FindNextSkillToUse stores what it finds in toUseSkill, so the result is read
                // back from the shared data below.
                FindNextSkillToUse();
            }

            if (aiSharedData.toUseSkill != null)
            {
                UseSkillImmediately(aiSharedData.toUseSkill);
            }
            else
            {
                CustomDebug.Log("无可用技能");
            }
        }

        public override bool StartState()
        {
            if (player == null)
            {
                return false;
            }

            // With no battle target, the state starts only if some skill can be chosen; otherwise
            // a warning text is shown and entry is refused.
            Actor battleTarget = BattleTargetManager.Instance.GetTarget();
            if (battleTarget == null)
            {
                SkillSumECont skillSum = FindNextSkillToUse();
                if (skillSum == null)
                {
                    WarningTextManager.Instance.Show(7023);
                    return false;
                }
                CustomDebug.Log("找到技能:" + skillSum.id);
            }
            else
            {
                // With a target, CheckIfIsInRange on the player refuses entry with a warning. The
                // night-protection check below only warns, and entry still goes ahead.
                bool playerDisable = DupDataManager.Instance.CheckIfIsInRange(player);
                if (playerDisable)
                {
                    WarningTextManager.Instance.Show(7033);
                    return false;
                }

                bool isUndernight = battleTarget.IsUnderProtectAtNight();
                if (isUndernight)
                {
                    WarningTextManager.Instance.Show(7046);
                }
            }
            return true;
        }

        public override void EndState()
        {
        }

        /// <summary>
        /// 释放指定技能 不判断条件
        /// </summary>
        /// <param name="skillSum"></param>
        private void UseSkillImmediately(SkillSumECont skillSum)
        {
            if (aiSharedData.useSkillCallback == null)
            {
                return;
            }

            Actor target = GetTargetFromTargetID();
            ActorStateControl stateControl = player.ActStateControl;

            // Nothing is cast unless the character can enter SkillState, has a skill handler and
            // the skill is off cooldown. Any refusal leaves toUseSkill set, so the next DoInState
            // tries again.
            if (stateControl != null && CanChangeToSkillState())
            {
                BaseStateHandler skillStateHander = stateControl.GetSkillHandler();
                if (skillStateHander != null)
                {
                    int skillID = (int)skillSum.id;
                    SkillCost datas = aiSharedData.skillCost;
                    if (datas.IsCDEnougth(skillID))
                    {
                        // A skill bound to a button group is triggered as a press of that group's
                        // index. On this path toUseSkill is not cleared here; UseSkill or
                        // SkillCasted clears it.
                        BaseGroup skillGroup = skillStateHander.GetGroupByID(skillID);
                        if (skillGroup != null)
                        {
                            int groupIdx = skillGroup.GroupIndex;
                            stateControl.OnPlayerPressButtonDown(groupIdx);
                        }
                        else
                        {
                            //自动战斗 不存在操作技能 直接使用技能 技能移动行为用外部技能系统产生
                            UseSkillWithoutAni(skillID);
                        }
                        return;
                    }
                    return;
                }
            }
        }

        private void UseSkillWithoutAni(int skillid)
        {
            List<int> combSkillIDs = aiSharedData.allSkillIDsOnActor;
            // Group index -1 tells the callback there is no button group. The skill must be in
            // allSkillIDsOnActor; otherwise nothing is cast and it stays pending.
            if (combSkillIDs.Contains(skillid))
            {
                aiSharedData.useSkillCallback(-1, skillid);
                SkillCost costDatas = aiSharedData.skillCost;
                costDatas.CostSkill(skillid);
                SkillCasted();
                aiSharedData.toUseSkill = null;
            }
        }

        /// <summary>
        /// 使用释放技能的命令 外部调用
        /// </summary>
        /// <param name="groupIndex"></param>
        /// <param name="skillIndex"></param>
        public void UseSkill(int groupIndex, int skillIndex)
        {
            if (aiSharedData == null)
            {
                return;
            }
            SkillCost costData = aiSharedData.skillCost;
            SkillSumECont skillSum = aiSharedData.toUseSkill;
            List<int> combSkillIDs = aiSharedData.allSkillIDsOnActor;

            // groupIndex indexes allSkillIDsOnActor, and a negative index does nothing. When no
            // skill is pending, the id at that index must exist in SkillTable before anything is
            // cast.
            if (groupIndex > -1)
            {
                if (skillSum == null)
                {
                    int groupid = combSkillIDs[groupIndex];
                    skillSum = SkillTable.GetSkillSumByID(groupid);
                    if (skillSum == null)
                    {
                        return;
                    }
                }
                aiSharedData.useSkillCallback(groupIndex, skillIndex);
                int skillID = combSkillIDs[groupIndex];
                costData.CostSkill(skillID);
                SkillCasted();
                aiSharedData.toUseSkill = null;
            }
        }

        public override void Enable()
        {
        }

        public override void Disable()
        {
            Reset();
        }

        public override void Reset()
        {
            // Disabling drops the pending skill, so a later FindNextSkillToUse chooses a new one.
            aiSharedData.toUseSkill = null;
        }
    }
}
