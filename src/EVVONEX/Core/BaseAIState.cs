/*
 * Shared base for the player's auto-play AI states. Each subclass gets the AISharedData object
 * through Init. It then exposes JudgeCondition, which returns an integer code for the next state,
 * and DoInState, which acts while the state is current. The helpers here answer the questions
 * every state asks in the same order: is there a pick or navigation goal, which skill to cast
 * next, who the target is, and which distance band (attack, rush or move) that target falls in.
 * The chosen skill is cached in aiSharedData.toUseSkill until SkillCasted clears it, and SetDis
 * must run after a skill is chosen and before GetDisType reads the bands. Several checks write
 * back into the shared data, clearing stale pick points and target ids as a side effect.
 */
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.UI;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class BaseAIState
    {
        /// <summary>
        /// Set by each subclass's Init. CaculateDisType reads it so that the Rush state keeps
        /// getting the rush band inside attack range.
        /// </summary>
        protected EAIState currentState;
        public EAIState CurrentState
        {
            get { return currentState; }
        }

        /// <summary>
        /// All writes go to the object passed to Init, so any other state holding that same object
        /// sees the target id, pending skill, pick point and nav point changed here.
        /// </summary>
        protected AISharedData aiSharedData = null;
        /// <summary>
        /// Copied from aiSharedData.player in Init. CanUseSkillByGroupID later overwrites it with
        /// ActorManager.Instance.Player.
        /// </summary>
        protected Actor player = null;

        public BaseAIState() { }

        /// <summary>
        /// The shared data must be non-null, because player is read from it straight away. Subclass
        /// overrides repeat these two assignments and also set currentState.
        /// </summary>
        public virtual void Init(AISharedData sharedData)
        {
            aiSharedData = sharedData;
            player = aiSharedData.player;
        }
        /// <summary>
        /// Returns true here. The skill state overrides it to refuse entry, with a warning text,
        /// when its preconditions fail.
        /// </summary>
        public virtual bool StartState()
        {
            return true;
        }

        public virtual void EndState()
        {

        }

        /// <summary>
        /// Returns -1 here. The subclasses return codes 0 to 4, built from the helpers below.
        /// </summary>
        public virtual int JudgeCondition()
        {
            return -1;
        }

        public virtual void DoInState()
        {

        }

        public virtual void Enable()
        {

        }

        public virtual void Disable()
        {

        }

        public virtual void Reset()
        {

        }

        #region 条件判断辅助函数
        //层级最低 行走优先
        protected int JudgeBaseState()
        {
            // This is the fallback when no pick or skill decides. It returns 1 when a nav or pick
            // point is set outside wild scenes, else 0. In wild scenes the subclasses test the nav
            // goal themselves, and only in full AI mode.
            if (!IsInWildScene() && HasNavMission())
            {
                return 1;
            }

            return 0;
        }

        //玩家是否存在寻路目标
        protected bool HasNavMission()
        {
            Vector3 taskPos = aiSharedData.navTaskPos;
            Vector3 pickPos = aiSharedData.pickPos;
            // Vector3.zero is the "unset" value for both positions, so a goal lying exactly at the
            // world origin counts as no goal.
            if (taskPos != Vector3.zero || pickPos != Vector3.zero)
            {
                return true;
            }

            return false;
        }

        //是否有拾取地点  或者有 可拾取物件
        protected bool HasPickMission()
        {
            Vector3 pickPos = aiSharedData.pickPos;
            Vector3 playerPos = player.Pos;
            float dis = Vector3.Distance(pickPos, playerPos);

            //存在拾取目标，但是目标距离过远---拾取结束
            if (pickPos != Vector3.zero && dis > Config.playerAutoFindTargetDis)
            {
                // A stored pick point farther than Config.playerAutoFindTargetDis is erased from
                // the shared data, not just ignored, so HasNavMission stops seeing it too.
                pickPos = Vector3.zero;
                aiSharedData.pickPos = Vector3.zero;
            }

            if (pickPos != Vector3.zero)
            {
                return true;
            }

            // With no stored point, a nearby pickable item still counts as a pick mission.
            // FindPicker searches only in full AI mode.
            Actor item = FindPicker();
            if (item != null)
            {
                return true;
            }

            return false;
        }

        //找物品
        protected Actor FindPicker()
        {
            Actor item = null;
            // Manual attack modes and the None mode never search for items.
            if (player != null && IsInFullAIState())
            {
                item = PlayerFindNearestItemToPick();
            }
            return item;
        }

        //判断当前场景是否是野外
        protected bool IsInWildScene()
        {
            if (LevelManager.Instance.CurDupType == EdupTypeECont.Outdoor)
            {
                return true;
            }

            return false;
        }

        //寻求任务目标
        protected Actor FindNearestItemToPick()
        {
            // Scans every Item actor. It skips entities not yet created, and items for which
            // IsItemCanBePickedByPlayer(true) returns a positive code.
            List<Actor> items = ActorManager.Instance.GetActorsByType(EActorType.Item);
            if (items == null)
            {
                return null;
            }

            float nearestDis = float.MaxValue;
            int nearestidx = -1;
            for (int i = 0; i < items.Count; i++)
            {
                Actor item = items[i];
                OnLineItemData itemData = item.ActData as OnLineItemData;
                //item 可拾取状态 
                if (!item.IsEntityCreated)
                {
                    continue;
                }

                // A code above zero means the item cannot be taken now. Zero or below is accepted.
                int takePiceCode = itemData.IsItemCanBePickedByPlayer(true);
                if (takePiceCode > 0)
                {
                    continue;
                }

                // Distance is measured in 3D from the player, and the smallest distance wins; on
                // ties the earlier item in the list is kept.
                float dis = Vector3.Distance(item.Pos, player.Pos);
                if (dis < nearestDis)
                {
                    nearestDis = dis;
                    nearestidx = i;
                }
            }

            // Only the single nearest item is range-checked. When no item qualifies, nearestDis
            // stays at float.MaxValue, so this check returns null as well.
            if (nearestDis > Config.playerAutoFindTargetDis)
            {
                return null;
            }

            if (nearestidx > -1)
            {
                Actor ret = items[nearestidx];
                return ret;
            }
            return null;
        }

        //玩家寻求任务目标
        protected Actor PlayerFindNearestItemToPick()
        {
            //人物 宠物 马镫都满足条件
            if (player.HasAutoPickPet())
            {
                // With an auto-pick pet on the player, the AI does not look for items itself.
                return null;
            }

            Actor ret = FindNearestItemToPick();
            return ret;
        }

        //满足拾取条件
        private bool IsPickItemQualityEnough(OnLineItemData itemData)
        {
            //判断 物品的等级是否满足 -- 非武器
            if (!itemData.IsWeapon())
            {
                return true;
            }

            //判断武器品质
            switch (itemData.Quality)
            {
                case (int)EItemQuality.kGray:
                case (int)EItemQuality.kGold:
                case (int)EItemQuality.kRed:
                case (int)EItemQuality.kPink:
                    return true;
                case (int)EItemQuality.kWhite:
                case (int)EItemQuality.kGreen:
                    {
                        int takePickCode = GameSetting.GetWhiteAndBluePickState();
                        if (takePickCode == (int)EGameSetState.Accept)
                        {
                            return true;
                        }
                        return false;
                    }
                case (int)EItemQuality.kBlue:
                    {
                        int takePickCode = GameSetting.GetPurplePickState();
                        if (takePickCode == (int)EGameSetState.Accept)
                        {
                            return true;
                        }
                        return false;
                    }
                default:
                    return true;
            }
        }

        //满足拾取条件  拥有者
        private bool IsPickItemBelongToMe(OnLineItemData itemData)
        {
            List<long> ownerids = itemData.OwnerUidList;
            if (ownerids == null || ownerids.Count == 0)
            {
                return true;
            }

            for (int i = 0; i < ownerids.Count; i++)
            {
                long id = ownerids[i];
                if (id == UserDataManager.Instance.DBID)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion


        #region 战斗相关
        /// <summary>
        /// 获取当前可用技能	
        /// </summary>
        /// <returns></returns>
        protected SkillSumECont FindNextSkillToUse()
        {
            // Returns the pending aiSharedData.toUseSkill unchanged until SkillCasted clears it;
            // only then is a new skill chosen, with curAttackType acting as a small state machine.
            // Step1 takes the first off-cooldown AI skill, then moves to AIFight if AI is active,
            // else to Step2. Step2 hands over to AIFight, repeats the normal attack, or drops to
            // None when CanContinue refuses. ManualSkill consumes pressSkillID once and moves to
            // Step2. AIFight takes the first off-cooldown skill.
            if (aiSharedData == null)
            {
                return null;
            }
            SkillSumECont toUseSkill = aiSharedData.toUseSkill;
            if (toUseSkill == null)
            {
                int skillID = -1;
                if (aiSharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step1)
                {
                    skillID = FindCanUsedSkillID();
                    if (skillID != -1)
                    {
                        if (aiSharedData.isAIActive)
                        {
                            aiSharedData.curAttackType = AISharedData.EAttackType.AIFight;
                        }
                        else
                        {
                            aiSharedData.curAttackType = AISharedData.EAttackType.ManualAtk_Step2;
                        }
                    }
                }
                else if (aiSharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step2)
                {
                    // With AI active, the mode switches to AIFight but skillID stays -1. This call
                    // therefore returns null, and the next call picks an AIFight skill.
                    if (CanContinue())
                    {
                        if (aiSharedData.isAIActive)
                        {
                            aiSharedData.curAttackType = AISharedData.EAttackType.AIFight;
                        }
                        else
                        {
                            skillID = FindNormalAttackID();
                        }
                    }
                    else
                    {
                        // Ending the combo here leaves the mode at None, and no branch below
                        // chooses a skill from None.
                        aiSharedData.curAttackType = AISharedData.EAttackType.None;
                    }
                }
                else if (aiSharedData.curAttackType == AISharedData.EAttackType.ManualSkill)
                {
                    if (aiSharedData.pressSkillID != 0)
                    {
                        skillID = aiSharedData.pressSkillID;
                        // Cleared so that one button press is cast only once.
                        aiSharedData.pressSkillID = 0;
                        aiSharedData.curAttackType = AISharedData.EAttackType.ManualAtk_Step2;
                    }
                }
                else if (aiSharedData.curAttackType == AISharedData.EAttackType.AIFight)
                {
                    skillID = FindCanUsedSkillID();
                }

                // A found id is cached only after CanUseSkillByGroupID checks it against the
                // current target. A rejection caches null, so the next call searches again.
                if (skillID > -1)
                {
                    Actor battleTarget = GetTargetFromTargetID();
                    SkillSumECont toUse = CanUseSkillByGroupID(skillID, battleTarget);
                    aiSharedData.toUseSkill = toUse;
                    return toUse;
                }

                return null;
            }
            else
            {
                return toUseSkill;
            }
        }
        //当前关卡是否可继续攻击
        private bool CanContinue()
        {
            // Step2 does not continue in the level whose DupGroup equals this value.
            if (LevelManager.Instance.DupGroup == 4007)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// 获取玩家的可攻击目标
        /// </summary>
        /// <param name="canAutoChange"></param>
        /// <returns></returns>
        public Actor GetPlayerTarget(bool canAutoChange)
        {
            // Manual modes follow BattleTargetManager's manual target, and AIFight follows its
            // locked target. Any other attack type, or missing shared data, yields null.
            if (aiSharedData != null)
            {
                //ai辅助下 需要攻击的目标
                if (IsStartFromManual())
                {
                    Actor manualTarget = BattleTargetManager.Instance.GetManualTarget;
                    if (manualTarget != null)
                    {
                        aiSharedData.targetID = manualTarget.GUID;
                    }
                    // The manual target is returned even when null. In that case targetID keeps
                    // its old value.
                    return manualTarget;
                }
                if (aiSharedData.curAttackType == AISharedData.EAttackType.AIFight)
                {
                    Actor target = BattleTargetManager.Instance.LockedTarget;
                    if (canAutoChange)
                    {
                        uint id = 0;
                        if (target != null)
                        {
                            id = target.GUID;
                        }
                        //判断目标是否可跟换
                        if (IstargetCanBeChange(id))
                        {
                            // SetLocketTarget chooses a new lock, which is read back on the next
                            // line.
                            BattleTargetManager.Instance.SetLocketTarget();
                            target = BattleTargetManager.Instance.LockedTarget;
                        }
                    }
                    if (target != null)
                    {
                        aiSharedData.targetID = target.GUID;
                    }
                    return target;
                }
            }
            return null;
        }
        //能否根据距离判断到达可切换状态
        private bool IstargetCanBeChange(uint id)
        {
            // Re-locking is allowed when there is no lock (id 0), when the locked actor is gone or
            // dead, or when it is beyond Config.playerAutoFindTargetDis. A live target within
            // range is kept.
            if (id == 0)
            {
                return true;
            }
            Actor act = ActorManager.Instance.GetActorByUID(id);
            if (act == null || act.IsDead)
            {
                return true;
            }
            Actor player = ActorManager.Instance.Player;
            float dis = Vector3.Distance(player.Pos, act.Pos);
            if (dis > Config.playerAutoFindTargetDis)
            {
                return true;
            }
            return false;
        }

        //技能释放
        public void SkillCasted()
        {
            // Clearing the pending skill lets the next FindNextSkillToUse choose a new one.
            if (aiSharedData != null)
            {
                aiSharedData.toUseSkill = null;
            }
        }

        //寻找可以使用的技能
        private int FindCanUsedSkillID()
        {
            // The order of AiCanUsedSkillsUnlocked sets the priority. The first entry that is
            // neither 0 nor -1 and passes IsCDEnougth wins; otherwise the result is -1.
            int canUsedSkillID = -1;
            List<int> aiCanUseSkills = SkillsOnPlayerManager.Instance.AiCanUsedSkillsUnlocked;
            SkillCost costDatas = aiSharedData.skillCost;
            for (int i = 0; i < aiCanUseSkills.Count; i++)
            {
                int skillID = aiCanUseSkills[i];
                if (skillID == 0 || skillID == -1)
                {
                    continue;
                }
                if (costDatas.IsCDEnougth(skillID))
                {
                    canUsedSkillID = skillID;
                    break;
                }
            }
            return canUsedSkillID;
        }
        //找普通攻击
        private int FindNormalAttackID()
        {
            // The last entry of the unlocked list is taken as the normal attack.
            List<int> aiCanUseSkills = SkillsOnPlayerManager.Instance.AiCanUsedSkillsUnlocked;
            int num = aiCanUseSkills.Count;
            int skillID = aiCanUseSkills[num - 1];
            return skillID;
        }
        /// <summary>
        /// 获取技能的消耗量
        /// </summary>
        /// <param name="groupID"></param>
        /// <returns></returns>
        protected SkillSumECont CanUseSkillByGroupID(int groupID, Actor battleTarget)
        {
            player = ActorManager.Instance.Player;
            if (player == null)
            {
                return null;
            }

            SkillSumECont skillSum = SkillTable.GetSkillSumByID(groupID);
            if (skillSum == null)
            {
                return null;
            }

            uint needTarget = skillSum.needTarget;
            float castDist = skillSum.castDist;

            uint targetID = aiSharedData.targetID;
            // The current target id is pushed to the player as its skill target, even if the skill
            // is then rejected.
            player.SkillTarget = targetID;

            // Self, self-position and other-position skills are accepted without a battle target;
            // every other target type needs one. On acceptance, the target type and cast distance
            // are stored for SetDis and GetDisType.
            if (needTarget == (uint)ECastTargetType.Self ||
                needTarget == (uint)ECastTargetType.SelfPos ||
                needTarget == (uint)ECastTargetType.OtherPos)
            {
                aiSharedData.battleNeedtarget = needTarget;
                aiSharedData.skillCastDist = castDist;
                return skillSum;
            }

            if (battleTarget == null)
            {
                return null;
            }

            aiSharedData.battleNeedtarget = needTarget;
            aiSharedData.skillCastDist = castDist;
            return skillSum;
        }

        protected EDisType GetDisType()
        {
            // Maps the pending skill to a band. With needtarget 0 and a positive cast distance,
            // distance to the target decides, and having no target counts as attack range.
            // Position-targeted skills are always attack range. Any other type returns None
            // without a target. A cast distance of 0 or less is attack range.
            uint needtarget = aiSharedData.battleNeedtarget;
            float castDist = aiSharedData.skillCastDist;
            Actor battletarget = GetTargetFromTargetID();

            if (needtarget == 0)
            {
                if (castDist > 0)
                {
                    if (battletarget == null)
                    {
                        return EDisType.AttackDis;
                    }
                    float dis = Vector3.Distance(player.Pos, battletarget.Pos);
                    EDisType retType = CaculateDisType(dis, battletarget);
                    // Whenever a distance is measured, CheckIfIsInRange on the player overrides
                    // the band to None. The states then fall back to JudgeBaseState.
                    bool isPlayerDisable = DupDataManager.Instance.CheckIfIsInRange(player);
                    if (isPlayerDisable)
                    {
                        retType = EDisType.None;
                    }
                    return retType;
                }
                else
                {
                    return EDisType.AttackDis;
                }
            }
            else if (needtarget == (uint)ECastTargetType.SelfPos || needtarget == (uint)ECastTargetType.OtherPos)
            {
                return EDisType.AttackDis;
            }
            else
            {
                if (battletarget == null)
                {
                    return EDisType.None;
                }

                if (castDist > 0)
                {
                    float dis = Vector3.Distance(player.Pos, battletarget.Pos);
                    EDisType retType = CaculateDisType(dis, battletarget);
                    bool isPlayerDisable = DupDataManager.Instance.CheckIfIsInRange(player);
                    if (isPlayerDisable)
                    {
                        retType = EDisType.None;
                    }
                    return retType;
                }
                else
                {
                    return EDisType.AttackDis;
                }
            }
        }

        //是否是ai没有辅助时 手动辅助 状态
        protected bool IsStartFromManual()
        {
            // The three manual attack types count here; None and AIFight do not.
            if (aiSharedData != null)
            {
                if (aiSharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step1
                    || aiSharedData.curAttackType == AISharedData.EAttackType.ManualAtk_Step2
                    || aiSharedData.curAttackType == AISharedData.EAttackType.ManualSkill)
                {
                    return true;
                }
            }
            return false;
        }

        protected bool IsInFullAIState()
        {
            if (aiSharedData != null)
            {
                if (aiSharedData.curAttackType == AISharedData.EAttackType.AIFight)
                {
                    return true;
                }
            }
            return false;
        }

        private EDisType CaculateDisType(float dis, Actor target)
        {
            // Take bands from SetDis such as rushEndDis 3.7, attackMaxDis 4.5 and rushMaxDis 10.5.
            // Then 2.0 is attack range. 4.0 is attack range, except in the Rush state, where it
            // stays the rush band. 7.0 is rush if the rush skill is available, else move. 12.0 is
            // move. A distance of exactly 0 matches none of the first branches and returns
            // MoveDis.
            float attackEndDis = aiSharedData.rushEndDis;
            float attackDis = aiSharedData.attackMaxDis;
            float rushDis = aiSharedData.rushMaxDis;

            bool canRush = false;

            if (aiSharedData != null)
            {
                SkillCost cost = aiSharedData.skillCost;
                if (cost != null)
                {
                    // canRush comes from SkillCost.CanUseRushSkill; with no skill cost, the rush
                    // band is never returned.
                    canRush = cost.CanUseRushSkill();
                }
            }

            if (dis > 0 && dis <= attackEndDis)
            {
                return EDisType.AttackDis;
            }
            else if (dis > attackEndDis && dis <= attackDis)
            {
                if (currentState != EAIState.Rush)
                {
                    return EDisType.AttackDis;
                }
                else
                {
                    return EDisType.RushDis;
                }
            }
            else if (dis > attackDis && dis <= rushDis)
            {
                if (canRush)
                {
                    return EDisType.RushDis;
                }
                return EDisType.MoveDis;
            }
            else
            {
                return EDisType.MoveDis;
            }
        }


        protected void SetDis()
        {
            // Derives the three bands, each padded by the target's radius. With cast distance 4,
            // radius 0.5, Config.RushDisParm 0.8 and Config.RushStartDis 10, this gives
            // attackMaxDis 4.5, rushEndDis 3.7 and rushMaxDis 10.5. It reads skillCastDist, so it
            // must follow CanUseSkillByGroupID.
            float dis = aiSharedData.skillCastDist;
            Actor target = GetTargetFromTargetID();
            // With no target there is no radius padding.
            float targetRadius = target == null ? 0 : target.ActData.Radius;

            float attackDis = dis + targetRadius;
            float attackEndDis = dis * Config.RushDisParm + targetRadius;
            float rushDis = Config.RushStartDis + targetRadius;
            aiSharedData.attackMaxDis = attackDis;
            aiSharedData.rushEndDis = attackEndDis;
            aiSharedData.rushMaxDis = rushDis;
        }

        public Actor GetTargetFromTargetID()
        {
            // While the player is under play control, an id that the target policy rejects is
            // cleared first.
            if (player.IsUnderPlayControl)
            {
                uint gid = aiSharedData.targetID;
                bool flag = BattleTargetManager.Instance.IsActorIDAvalableUnderPolicy(gid);
                if (!flag)
                {
                    aiSharedData.targetID = 0;
                }
            }
            uint id = aiSharedData.targetID;
            if (id > 0)
            {
                Actor target = ActorManager.Instance.GetActorByUID(id);
                // A missing or dead actor clears targetID, so later calls return null at once.
                if (target != null && !target.IsDead)
                {
                    return target;
                }
                else
                {
                    aiSharedData.targetID = 0;
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        //当前目标 有效性判断
        protected void UpdateTarget()
        {
            // In AIFight the current target is kept while it is alive and within
            // Config.playerAutoFindTargetDis. Otherwise GetPlayerTarget(true) may lock a new one.
            // If none is found, targetID keeps whatever value it had.
            if (aiSharedData.curAttackType == AISharedData.EAttackType.AIFight)
            {
                Actor actor = GetTargetFromTargetID();
                //目标是否失效 重新获取锁定目标 或者 距离过远
                if (actor == null || actor.IsDead || TooFar(actor))
                {
                    actor = GetPlayerTarget(true);
                    if (actor != null && !actor.IsDead)
                    {
                        aiSharedData.targetID = actor.GUID;
                    }
                }
                else
                {
                    aiSharedData.targetID = actor.GUID;
                }
            }
            else
            {
                // Outside AIFight the id mirrors the manual target. It is cleared when there is no
                // manual target or that target is destroyed.
                Actor target = BattleTargetManager.Instance.GetManualTarget;
                if (target != null)
                {
                    if (target.IsDestroy)
                    {
                        target = null;
                    }
                    if (target == null)
                    {
                        aiSharedData.targetID = 0;
                    }
                    else
                    {
                        aiSharedData.targetID = target.GUID;
                    }
                }
                else
                {
                    aiSharedData.targetID = 0;
                }
            }
        }

        //目标距离是否太远
        private bool TooFar(Actor act)
        {
            // A null actor counts as too far; with no player, nothing counts as too far.
            if (act == null)
            {
                return true;
            }
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return false;
            }
            float dis = Vector3.Distance(player.Pos, act.Pos);
            if (dis > Config.playerAutoFindTargetDis)
            {
                return true;
            }
            return false;
        }

        //行走状态 判断
        protected bool CanChangeToMoveState()
        {
            // Already being in MoveState counts as yes. Otherwise ActorStateControl decides
            // whether the switch is allowed.
            ActorStateControl control = player.ActStateControl;
            if (control == null)
            {
                return false;
            }
            if (control.currentState == ECharactorStateECont.MoveState)
            {
                return true;
            }
            bool flag = control.CanChangeToState(ECharactorStateECont.MoveState, 0);
            return flag;
        }

        //技能状态 判断
        protected bool CanChangeToSkillState()
        {
            ActorStateControl control = player.ActStateControl;
            if (control == null)
            {
                return false;
            }
            if (control.currentState == ECharactorStateECont.SkillState)
            {
                return true;
            }
            bool flag = control.CanChangeToState(ECharactorStateECont.SkillState, 0);
            return flag;
        }

        //冲刺状态 判断
        protected bool CanChangeToRushState()
        {
            // Rushing is checked against MoveState, but with 1 instead of 0 as the second argument
            // to CanChangeToState.
            ActorStateControl control = player.ActStateControl;
            if (control == null)
            {
                return false;
            }
            if (control.currentState == ECharactorStateECont.MoveState)
            {
                return true;
            }
            bool flag = control.CanChangeToState(ECharactorStateECont.MoveState, 1);
            return flag;
        }
        #endregion
    }
}
