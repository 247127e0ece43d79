/*
 * Picks and tracks the player's combat targets and draws a ring marker under the current one.
 * BattleTargetManager is a lazily created singleton with four target slots (locked, temporary,
 * manual and harmless). Each Update call drops slots that are destroyed, out of range or no longer
 * allowed, re-picks the temporary target as the nearest actor from the highest-priority group for
 * the attack policy, and then draws the first non-null of locked, temporary and harmless. Tab
 * cycling walks the same priority groups and skips actors recorded in TabTarget entries within the
 * last second. SelectTargetDrawer builds the ring mesh once and re-issues it each frame at the
 * target's position. Init must run before LeaveScene or tab selection, because it creates the tab
 * history list.
 */
using CusProtobuf;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 目标管理
    /// </summary>
    public class BattleTargetManager
    {
        /// <summary>
        /// 攻击策略
        /// </summary>
        private EAttackPolicy curAttackPolicy;

        /// <summary>
        /// 目标类型
        /// </summary>
        private enum ETargetType : int
        {
            /// <summary>
            /// These values are only compared for equality; the priority order lives in
            /// FindHighestPriorityActors, not in these numbers. None marks an actor with no
            /// attackable category (for example one in the player's own nonzero camp). Ignore is
            /// used only as a query that matches any online player or monster.
            /// </summary>
            Boss = 0,
            Monster,
            SameGuildOrTeam,
            DifGuildAndTeam,
            RedName,
            None,
            Ignore,
        }

        /// <summary>
        /// Created on first access of Instance, with no locking.
        /// </summary>
        private static BattleTargetManager _instance;
        /// <summary>
        /// An NPC or a non-attackable player picked by hand. It is cleared whenever
        /// ChangeTempTarget installs a new automatic target.
        /// </summary>
        private Actor harmlessTarget;

        /// <summary>
        /// The automatic target. UpdateTempTarget replaces it on every call with the nearest actor
        /// in the top non-empty priority group.
        /// </summary>
        private Actor tempTarget;
        /// <summary>
        /// Set by tab or hand selection and by SetLocketTarget. It outranks tempTarget both in
        /// GetTarget and in drawing.
        /// </summary>
        private Actor lockedTarget;

        /// <summary>
        /// Set together with lockedTarget by HandSelectLockedTarget. Both are cleared when the
        /// player dies or this actor leaves the search distance.
        /// </summary>
        private Actor manualChooseTarget;

        /// <summary>
        /// Holds the actors picked by tab that FilterActorsByTabList excludes until their
        /// one-second timer expires. It is null before Init and after Destroy.
        /// </summary>
        private List<TabTarget> tabTargetList;

        /// <summary>
        /// Caps each search loop in TabChangeLockedTarget at 7 passes, which is above the largest
        /// group count (5) returned by GetCurrentIndex.
        /// </summary>
        private const int maxWhileCount = 7;

        /// <summary>
        /// Created lazily; the Upate*Effect methods create it the first time a target needs
        /// drawing.
        /// </summary>
        private SelectTargetDrawer selectTargetDrawer;

        /// <summary>
        /// Reused scratch list. FindHighestPriorityActors returns this same instance, so a caller
        /// that removes entries (as TabChangeLockedTarget does) edits it, and the next search
        /// clears it again.
        /// </summary>
        private List<Actor> localtList = new List<Actor>();

        /// <summary>
        /// Scratch list for ClearOutTimeTab, emptied after each use so the next call starts clean.
        /// </summary>
        private List<TabTarget> toDelete = new List<TabTarget>();
        /// <summary>
        /// Read-only from outside; it changes only through the atkmodechange notification handled
        /// in OnAtkModeChange.
        /// </summary>
        public EAttackPolicy AttackPolicy
        {
            get { return curAttackPolicy; }
        }

        /// <summary>
        /// 实例
        /// </summary>
        public static BattleTargetManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BattleTargetManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 玩家当前选定的NPC对象
        /// </summary>
        public Actor HarmlessTarget
        {
            get
            {
                return harmlessTarget;
            }
        }
        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            // LeaveScene, AddToTabList and the tab loops use this list directly, so Init must come
            // first.
            tabTargetList = new List<TabTarget>();

            // OnAtkModeChange updates the policy and re-validates the current target slots.
            NotificationManager.Instance.AddListener(ENotificationInfo.atkmodechange, OnAtkModeChange, EListenerPriority.Low);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public void Destroy()
        {
            tabTargetList = null;

            NotificationManager.Instance.RemoveListener(ENotificationInfo.atkmodechange, OnAtkModeChange);
        }

        /// <summary>
        /// 离开场景
        /// </summary>
        public void LeaveScene()
        {
            // Clears every slot and the tab history so that nothing keeps pointing at actors from
            // the scene being left.
            harmlessTarget = null;
            tempTarget = null;
            lockedTarget = null;
            manualChooseTarget = null;
            tabTargetList.Clear();
            if (selectTargetDrawer != null)
            {
                // Passing null sets the drawer's target ID to 0, and DrawUpdate then draws
                // nothing.
                selectTargetDrawer.DrawTarget(null);
            }
        }
        /// <summary>
        /// 将交替选定的目标设置锁定
        /// </summary>
        private void ChangeLockTargetFromTempTarget()
        {
            // If tempTarget is null, this clears the lock instead of setting one.
            lockedTarget = tempTarget;
            tempTarget = null;
        }

        /// <summary>
        /// 设置锁敌对象（QWER）
        /// </summary>
        public void SetLocketTarget()
        {
            // Re-picks the temporary target first, so the lock takes the current nearest actor
            // from the top priority group rather than a stale one.
            UpdateTempTarget();
            ChangeLockTargetFromTempTarget();
        }

        /// <summary>
        /// 获取目标对象
        /// </summary>
        /// <returns></returns>
        public Actor GetTarget()
        {
            var target = this.lockedTarget;

            // A dead locked target is skipped but not cleared. The fallback GetTempTarget returns
            // null when the temporary target is missing or dead.
            if (target == null || target.IsDead == true)
            {
                target = GetTempTarget();
            }

            return target;
        }

        public Actor LockedTarget
        {
            get
            {
                // Hides a dead lock from callers without clearing the field; UpdateLockedTarget
                // checks range and policy, not death.
                if (this.lockedTarget == null || this.lockedTarget.IsDead == true)
                {
                    return null;
                }
                else
                {
                    return this.lockedTarget;
                }
            }
        }

        public Actor GetTempTarget()
        {
            if (tempTarget == null || tempTarget.IsDead == true)
            {
                return null;
            }
            return tempTarget;
        }

        public Actor GetManualTarget
        {
            get
            {
                if (manualChooseTarget == null || manualChooseTarget.IsDead == true)
                {
                    return null;
                }

                return manualChooseTarget;
            }
        }
        public void CreateDrawer()
        {
            // The mesh is built only once; later calls do nothing while the drawer exists.
            if (selectTargetDrawer == null)
            {
                selectTargetDrawer = new SelectTargetDrawer();
                selectTargetDrawer.ResetData();
            }
        }

        private void UpdateEffectPos()
        {
            // Draw cascade: locked, then temp, then harmless; the ring is hidden only when all
            // three are null. Each Upate* method returns true even when it only had to create the
            // drawer, so on that call nothing is drawn and the target appears on the next Update.
            bool full = UpateLocketTargetEffect();
            if (!full)
            {
                full = UpateTempTargetEffect();
                if (!full)
                {
                    full = UpdateNPCTargetEffect();

                    if (!full)
                    {
                        if (selectTargetDrawer != null)
                        {

                            selectTargetDrawer.DrawTarget(null);
                        }
                    }
                }
            }
        }

        private bool UpateLocketTargetEffect()
        {
            if (lockedTarget != null)
            {
                if (selectTargetDrawer != null)
                {
                    selectTargetDrawer.DrawTarget(lockedTarget);
                }
                else
                {
                    // This branch only creates the drawer; the locked target is drawn on a later
                    // call.
                    CreateDrawer();
                }

                return true;
            }

            return false;
        }

        private bool UpateTempTargetEffect()
        {
            if (tempTarget != null)
            {
                if (selectTargetDrawer != null)
                {
                    selectTargetDrawer.DrawTarget(tempTarget);
                }
                else
                {
                    CreateDrawer();
                }

                return true;
            }

            return false;
        }

        private bool UpdateNPCTargetEffect()
        {
            if (harmlessTarget != null)
            {
                if (selectTargetDrawer != null)
                {
                    selectTargetDrawer.DrawTarget(harmlessTarget);
                }
                else
                {
                    CreateDrawer();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// 更新
        /// 
        /// 根据优先级顺序选择一个目标
        /// </summary>
        public void Update()
        {
            // Cleanup comes first: manual validation may clear the lock, the temp target is
            // re-picked, and the lock is re-validated. Drawing runs last, so the marker reflects
            // the slots after this call's changes.
            UpdateHarmlessTarget();
            UpdateManualSelectTarget();
            UpdateTempTarget();
            UpdateLockedTarget();
            UpdateEffectPos();
            WorshipManager.Instance.UpdateSelecActor();
            //DrawTarget 移动单位效果可以直接在UpdateEffectPos中调用
            if (selectTargetDrawer != null)
            {
                // Keeps the ring following the target's current position and advances its scroll
                // and fade animation.
                selectTargetDrawer.DrawUpdate();
            }
        }

        /// <summary>
        /// 无害目标
        /// </summary>
        private void UpdateHarmlessTarget()
        {
            // Only destruction clears this slot; unlike the enemy slots, it has no distance or
            // policy check.
            if (harmlessTarget != null && harmlessTarget.IsDestroy)
            {
                harmlessTarget = null;
            }
        }

        /// <summary>
        /// Drops the hand-picked target, and with it the lock, when the player is dead or the
        /// target is beyond Config.playerAutoFindTargetDis.
        /// </summary>
        private void UpdateManualSelectTarget()
        {
            if (manualChooseTarget == null)
            {
                return;
            }

            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }
            if (player.IsDead)
            {
                // Passing null falls through to the end of HandSelectLockedTarget, which nulls
                // both lockedTarget and manualChooseTarget.
                HandSelectLockedTarget(null);
            }
            // Checked again because the death branch above may already have cleared the field.
            if (manualChooseTarget != null)
            {
                var distanceSer = Vector3.Distance(manualChooseTarget.Pos, player.Pos);
                // Uses full 3D distance, whereas FindClosestEnemyToPlayer measures on the
                // horizontal x/z plane only.
                if (distanceSer > Config.playerAutoFindTargetDis)
                {
                    HandSelectLockedTarget(null);
                }
            }

        }

        /// <summary>
        /// Drops the lock when it is out of range, can no longer be tab-selected, or is not allowed
        /// under the current attack policy. A dead lock is left in place here and hidden by
        /// GetTarget and LockedTarget.
        /// </summary>
        private void UpdateLockedTarget()
        {
            if (lockedTarget == null)
            {
                return;
            }

            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }
            var distance = Vector3.Distance(lockedTarget.Pos, player.Pos);
            if (distance > Config.playerAutoFindTargetDis)
            {
                lockedTarget = null;
            }
            if (lockedTarget != null)
            {
                if (!lockedTarget.CanBeTabSelected())
                {
                    lockedTarget = null;
                }
                else
                {
                    if (!IsActorTypeAllowedToBeChoosed(lockedTarget))
                    {
                        lockedTarget = null;
                    }
                }
            }
        }

        /// <summary>
        /// 更新交替选定的目标
        /// </summary>
        private void UpdateTempTarget()
        {
            // With no player, the current temp target is left untouched.
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }
            // Dead or out-of-range temp targets are dropped first. When the search below finds
            // nothing, the slot stays empty instead of keeping the old target.
            if (tempTarget != null && tempTarget.IsDead == true)
            {
                tempTarget = null;
            }
            if (tempTarget != null)
            {
                var distance = Vector3.Distance(tempTarget.Pos, player.Pos);
                if (distance > Config.playerAutoFindTargetDis)
                {
                    tempTarget = null;
                }
            }




            var level = 0;

            // A banLevel of 0 means the first non-empty group wins; the group number written to
            // level is not needed here.
            var enemyToFind = FindHighestPriorityActors(ref level);

            var closest = FindClosestEnemyToPlayer(player, enemyToFind);

            if (closest != null)
            {
                // ChangeTempTarget also clears harmlessTarget, so any enemy found this way
                // replaces a selected NPC or player.
                ChangeTempTarget(closest);
            }
        }

        /// <summary>
        /// Groups are checked in priority order, each with the test Count == 0 || banLevel &gt;= k.
        /// A banLevel of n therefore skips the first n groups even when they have actors.
        /// resultLevel receives the 1-based number of the group returned. Example: policy all,
        /// banLevel 2, red names present. Group 1 is skipped (banLevel &gt;= 1), group 2 is skipped
        /// (banLevel &gt;= 2), and bosses are checked next; if any exist, resultLevel becomes 3.
        /// The last group is returned even when it is empty.
        /// </summary>
        private List<Actor> FindHighestPriorityActors(ref int resultLevel, int banLevel = 0)
        {
            Actor player = ActorManager.Instance.Player;
            localtList.Clear();
            // When DupGroup equals 4007, the policy is ignored: every tab-selectable online player
            // or monster that passes FindActorsByType is returned, and resultLevel is left
            // unchanged.
            if (LevelManager.Instance.DupGroup == 4007)
            {
                localtList = FindActorsByType(ETargetType.Ignore, player, localtList);
                return localtList;
            }

            // Policy all uses five groups: red name, other guild and team, boss, same guild or
            // team, and plain monster.
            switch (curAttackPolicy)
            {
                case EAttackPolicy.all:
                    //以下是 全体
                    //1出现消红目标，选中该目标
                    localtList = FindActorsByType(ETargetType.RedName, player, localtList);

                    if (localtList.Count == 0 || banLevel >= 1) // 消红目标没有
                    {
                        //2其他行会或队伍，选中距看向最近
                        localtList = FindActorsByType(ETargetType.DifGuildAndTeam, player, localtList);

                        if (localtList.Count == 0 || banLevel >= 2) // 其他行会或队伍)
                        {
                            //3怪物怪物袭击区：优先选中BOSS，最近选择下一个
                            localtList = FindActorsByType(ETargetType.Boss, player, localtList);

                            if (localtList.Count == 0 || banLevel >= 3) // BOSS)
                            {
                                //4同一行会或队伍随机，按距离就近，最近选择下一个
                                localtList = FindActorsByType(ETargetType.SameGuildOrTeam, player, localtList);

                                if (localtList.Count == 0 || banLevel >= 4) // 同一行会或队伍
                                {
                                    //5怪物怪物袭击区
                                    localtList = FindActorsByType(ETargetType.Monster, player, localtList);
                                    resultLevel = 5;
                                    return localtList;
                                }
                                else
                                {
                                    resultLevel = 4;
                                    return localtList;
                                }
                            }
                            else
                            {
                                resultLevel = 3;
                                return localtList;
                            }
                        }
                        else
                        {
                            resultLevel = 2;
                            return localtList;
                        }
                    }
                    else
                    {
                        resultLevel = 1;
                        return localtList;
                    }


                // Policy force uses the same order without the same-guild-or-team group, so it has
                // four groups.
                case EAttackPolicy.force:
                    //以下是 强制攻击区
                    //1出现消红目标，选中该目标
                    localtList = FindActorsByType(ETargetType.RedName, player, localtList);

                    if (localtList.Count == 0 || banLevel >= 1) // 消红目标没有
                    {
                        //2其他行会或队伍，选中距看向最近
                        localtList = FindActorsByType(ETargetType.DifGuildAndTeam, player, localtList);
                        if (localtList.Count == 0 || banLevel >= 2) // 其他行会或队伍)
                        {
                            //3怪物怪物袭击区：优先选中BOSS，最近选择下一个
                            localtList = FindActorsByType(ETargetType.Boss, player, localtList);

                            if (localtList.Count == 0 || banLevel >= 3) // BOSS)
                            {
                                //4怪物怪物袭击区
                                localtList = FindActorsByType(ETargetType.Monster, player, localtList);
                                resultLevel = 4;
                                return localtList;
                            }
                            else
                            {
                                resultLevel = 3;
                                return localtList;
                            }
                        }
                        else
                        {
                            resultLevel = 2;
                            return localtList;
                        }
                    }
                    else
                    {
                        resultLevel = 1;
                        return localtList;
                    }

                // Policy peace uses three groups: red name (only when CanSelectRedNameInCurDupType
                // allows it), boss and monster.
                case EAttackPolicy.peace:
                    if (CanSelectRedNameInCurDupType())
                    {
                        //以下是 安全区
                        //1出现消红目标，选中该目标
                        localtList = FindActorsByType(ETargetType.RedName, player, localtList);
                    }

                    // If the red-name search was skipped, localtList is still empty from the Clear
                    // above, so the search moves on to bosses.
                    if (localtList.Count == 0 || banLevel >= 1) // 消红目标没有
                    {
                        //2怪物怪物袭击区：优先选中BOSS，最近选择下一个
                        localtList = FindActorsByType(ETargetType.Boss, player, localtList);

                        if (localtList.Count == 0 || banLevel >= 2) // BOSS)
                        {
                            //3野怪
                            localtList = FindActorsByType(ETargetType.Monster, player, localtList);
                            resultLevel = 3;
                            return localtList;
                        }
                        else
                        {
                            resultLevel = 2;
                            return localtList;
                        }
                    }
                    else
                    {
                        resultLevel = 1;
                        return localtList;
                    }
            }
            // Reached only for a policy outside the three handled; it returns the cleared, empty
            // list and leaves resultLevel unchanged.
            return localtList;
        }

        private List<Actor> FindActorsByType(ETargetType targetType, Actor refActor, List<Actor> outputList)
        {
            // Output is cleared first, so the caller's list holds only this query's matches.
            outputList.Clear();
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return outputList;
            }
            Vector3 playerPos = player.Pos;

            List<Actor> actorVec = ActorManager.Instance.GetAllActor();
            if (actorVec == null)
            {
                return outputList;
            }
            for (int i = 0; i < actorVec.Count; i++)
            {
                Actor actor = actorVec[i];
                // Filters run from cheapest to costliest: player-controlled actors, actors that
                // cannot be tab-selected, the wrong actor kind for the category, and actors beyond
                // the search distance. GetActorType runs last.
                if (actor.IsUnderPlayControl)
                {
                    continue;
                }
                if (!actor.CanBeTabSelected())
                {
                    continue;
                }
                if (!CanTargetTypeAllow(targetType, actor))
                {
                    continue;
                }
                float distance = Vector3.Distance(playerPos, actor.Pos);
                if (distance > Config.playerAutoFindTargetDis)
                {
                    continue;
                }

                // Actors for which DupDataManager.CheckIfIsInRange returns true are excluded.
                bool isInScreen = DupDataManager.Instance.CheckIfIsInRange(actor);
                if (isInScreen)
                {
                    continue;
                }

                ETargetType thisType = GetActorType(actor, refActor);
                // Ignore accepts any category, including None, so it matches every player or
                // monster that passed the filters above.
                if (thisType == targetType || targetType == ETargetType.Ignore)
                {
                    outputList.Add(actor);
                }
            }

            return outputList;
        }



        private bool CanTargetTypeAllow(ETargetType targetType, Actor target)
        {
            // A pre-filter by actor kind only; GetActorType later decides the exact category.
            if (target == null || target.ActData == null)
                return false;
            switch (targetType)
            {
                case ETargetType.Boss:
                case ETargetType.Monster:
                    // A monster passes for Boss or Monster when its camp is 0 or differs from the
                    // player's. Example: monster camp 3 and player camp 3 is rejected; monster
                    // camp 0 passes for any player.
                    if (target.ActData.ActorType == EActorType.Monster)
                    {
                        int targetCampID = target.ActData.campID;
                        if (targetCampID == 0)
                        {
                            return true;
                        }
                        Actor player = ActorManager.Instance.Player;
                        if (player != null)
                        {
                            var thisCampID = player.ActData.campID;
                            if (targetCampID != thisCampID)
                                return true;
                        }
                    }
                    break;
                case ETargetType.SameGuildOrTeam:
                case ETargetType.DifGuildAndTeam:
                case ETargetType.RedName:
                    // Any online player passes for the three player categories; guild, team and
                    // camp are judged later in GetActorType.
                    if (target.ActData.ActorType == EActorType.OnLinePlayer)
                    {
                        return true;
                    }
                    break;
                case ETargetType.Ignore:
                    if (target.ActData.ActorType == EActorType.OnLinePlayer || target.ActData.ActorType == EActorType.Monster)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        private ETargetType GetActorType(Actor targetActor, Actor refActor)
        {
            // refActor and its ActData must be non-null; FindActorsByType guarantees this only by
            // passing the player after its null check.
            long thisGuild = refActor.ActData.guildID;
            long thisTeam = refActor.ActData.teamID;
            int thisCampID = refActor.ActData.campID;

            switch (targetActor.ActData.ActorType)
            {
                case EActorType.Monster:
                    // Expects monster data to be OnLineMonsterData; another type here would make
                    // monsterData null and the next line throw.
                    OnLineMonsterData monsterData = targetActor.ActData as OnLineMonsterData;
                    int targetCampID = monsterData.campID;
                    int isTheSameCamp = IsTheSameCamp(targetCampID, thisCampID);
                    // IsTheSameCamp returns -1 only when both camps are 0. A monster with camp 0
                    // and a player with camp 5 gives 0, so it still counts as Boss or Monster.
                    switch (isTheSameCamp)
                    {
                        case -1:
                        case 0:
                            if (monsterData.IsBoss())
                            {
                                return ETargetType.Boss;
                            }
                            else
                            {
                                return ETargetType.Monster;
                            }
                        case 1:
                            return ETargetType.None;
                        default:
                            break;
                    }
                    break;
                case EActorType.OnLinePlayer:
                    OnLinePlayerData playerData = targetActor.ActData as OnLinePlayerData;
                    long targetGuild = playerData.guildID;
                    long targetTeam = playerData.teamID;
                    int targetCamp = playerData.campID;

                    int isTheSameGuild = IsTheSameGuild(targetGuild, thisGuild);
                    int isTheSameTeam = IsTheSameTeam(targetTeam, thisTeam);



                    int isTheSameCamp2 = IsTheSameCamp(targetCamp, thisCampID);
                    // When both camps are 0, guild and team decide the category. When the camps
                    // differ, the player is treated as red name if allowed, and otherwise as
                    // another guild and team. When both share the same nonzero camp, the result is
                    // None.
                    switch (isTheSameCamp2)
                    {
                        case -1:
                            // Example: guilds 0 and 12 give 0, and teams 3 and 3 give 1. This test
                            // fails because the team result is 1, and the next test returns
                            // SameGuildOrTeam.
                            if (isTheSameGuild == 0 || isTheSameGuild == -1)
                            {
                                if (isTheSameTeam == 0 || isTheSameTeam == -1)
                                {
                                    bool isRedName = IsRedName(targetActor);
                                    if (isRedName && CanSelectRedNameInCurDupType())
                                        return ETargetType.RedName;
                                    return ETargetType.DifGuildAndTeam;
                                }
                            }
                            if (isTheSameGuild == 1 || isTheSameTeam == 1)
                            {
                                return ETargetType.SameGuildOrTeam;
                            }
                            break;
                        case 0:
                            // A player in a different camp becomes RedName whenever red names are
                            // selectable here, without checking IsRedName.
                            if (CanSelectRedNameInCurDupType())
                                return ETargetType.RedName;
                            return ETargetType.DifGuildAndTeam;
                        case 1:
                            return ETargetType.None;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
            return ETargetType.None;
        }
        private bool IsRedName(Actor target)
        {
            // Requires all three: the showRedname flag equal to 1, an Outdoor dup type, and
            // CheckIfIsInRange returning false.
            if (target.ActData.showRedname != 1)
                return false;
            if (LevelManager.Instance.CurDupType != EdupTypeECont.Outdoor)
                return false;

            bool isInScreen = DupDataManager.Instance.CheckIfIsInRange(target);
            if (isInScreen)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// 0是对立，1是同一，-1是都没有
        /// </summary>
        /// <param name="idA"></param>
        /// <param name="idB"></param>
        /// <returns></returns>
        private int IsTheSameGuild(long idA, long idB)
        {
            // Two zero IDs mean neither has a guild and give -1, not 1, so guildless players are
            // never grouped together. Example: 7 and 7 give 1, 7 and 0 give 0, 0 and 0 give -1.
            if (idA == idB)
            {
                if (idA == 0L)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }
        private int IsTheSameTeam(long idA, long idB)
        {
            // Same three-way rule for teams: the same nonzero team gives 1, both teamless gives
            // -1, and anything else gives 0.
            if (idA == idB)
            {
                if (idA == 0L)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }

            }
            else
            {
                return 0;
            }
        }
        //0是对立，1是同一，-1是都没有
        private int IsTheSameCamp(int idA, int idB)
        {

            // Same three-way rule for camps: camp 0 on both sides counts as having no camp.
            if (idA == idB)
            {
                if (idA == 0)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }

        private void ChangeTempTarget(Actor target)
        {
            // Any newly chosen automatic target replaces the harmless selection.
            tempTarget = target;
            harmlessTarget = null;
        }

        /// <summary>
        /// 锁定选定的单个目标
        /// </summary>
        /// <param name="actor"></param>
        public void HandSelectLockedTarget(Actor actor)
        {
            // A null actor clears the lock and the manual target. An NPC goes to OnSelectNPC. An
            // online player who fails IsActorTypeAllowedToBeClick becomes harmlessTarget and the
            // lock stays unchanged. Every other actor, such as a monster, a collection or a stone,
            // is locked without a policy check.
            if (actor == null)
            {

            }
            else if (actor.ActData.ActorType == EActorType.Npc)
            {
                // OnSelectNPC first clears the lock and then makes the NPC the harmless target.
                OnSelectNPC(actor);
                return;
            }
            else if (actor.ActData.ActorType == EActorType.OnLinePlayer)
            {
                if (IsActorTypeAllowedToBeClick(actor))
                {
                    lockedTarget = actor;
                    manualChooseTarget = lockedTarget;
                    return;
                }
                else
                {
                    OnSelectOtherPlayer(actor);
                    return;
                }
            }

            lockedTarget = actor;
            manualChooseTarget = lockedTarget;
        }
        private void OnSelectNPC(Actor npc)
        {
            if (npc != null)
            {
                // The recursive call with null only clears lockedTarget and manualChooseTarget.
                HandSelectLockedTarget(null);
            }
            DoSelectNpc(npc);
        }
        private void OnSelectOtherPlayer(Actor actor)
        {
            if (actor == null || actor.ActData.ActorType != EActorType.OnLinePlayer)
            {
                return;
            }
            // Viewing a non-attackable player does not disturb the current lock.
            harmlessTarget = actor;
        }
        /// <summary>
        /// Cycles the lock through enemies. The first pass walks the priority groups, removing
        /// actors tab-picked within the last second and the currently shown target. If that leaves
        /// nothing but something was filtered, the history is cleared and the walk repeats
        /// unfiltered, so cycling wraps around. The new actor is the nearest one when nothing is
        /// locked, or otherwise the entry after the lock in list order (falling back to the
        /// nearest). It is recorded in the history and locked.
        /// </summary>
        public void TabChangeLockedTarget()
        {
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }
            // Expired history entries are removed first, so actors picked over a second ago become
            // eligible again.
            ClearOutTimeTab();

            // The manual pick if there is one, otherwise the temp target, so one tab press never
            // lands on the target already shown.
            var compareTargetTemp = this.manualChooseTarget == null ? this.tempTarget : this.manualChooseTarget;


            int level = 0;
            List<Actor> enemyToFind = null;
            bool IsSomeoneDetained = false;
            int whileCount = 0;
            // Each pass feeds level back in as banLevel, so the next search starts past the group
            // already tried. The loop ends once level reaches the policy's group count. whileCount
            // stops it when level cannot grow, for example when DupGroup 4007 leaves level at 0.
            while ((enemyToFind == null || enemyToFind.Count == 0) && level < GetCurrentIndex() && whileCount < maxWhileCount)
            {
                whileCount++;
                var enemyToFindTemp = FindHighestPriorityActors(ref level, level);
                int countBeforeFilter = enemyToFindTemp.Count;
                enemyToFind = FilterActorsByTabList(enemyToFindTemp);
                // Records that the history hid at least one candidate, which is what permits the
                // retry pass below.
                if (countBeforeFilter > 0 && enemyToFind.Count != countBeforeFilter)
                {
                    IsSomeoneDetained = true;
                }
                if (enemyToFind.Contains(compareTargetTemp))
                {
                    enemyToFind.Remove(compareTargetTemp);
                }
            }
            if (enemyToFind == null || enemyToFind.Count == 0)
            {
                if (!IsSomeoneDetained)
                {
                    return;
                }
                // Forgets every recent pick so that recently cycled actors can be offered again.
                tabTargetList.Clear();
                whileCount = 0;
                level = 0;
                while ((enemyToFind == null || enemyToFind.Count == 0) && level < GetCurrentIndex() && whileCount < maxWhileCount)
                {
                    whileCount++;
                    var enemyToFindTemp = FindHighestPriorityActors(ref level, level);
                    enemyToFind = enemyToFindTemp;
                    if (enemyToFind.Contains(compareTargetTemp))
                    {
                        enemyToFind.Remove(compareTargetTemp);
                    }
                }
            }
            if (enemyToFind == null || enemyToFind.Count == 0)
            {
                return;
            }


            if (lockedTarget == null)
            {
                var closest = FindClosestEnemyToPlayer(player, enemyToFind);

                if (closest != null)
                {
                    AddToTabList(closest);
                    HandSelectLockedTarget(closest);
                }
                else
                {

                }
            }
            else
            {
                // Returns null when the lock is not in the list or is its last selectable entry;
                // the nearest candidate is used instead.
                var nextEnemyToFind = FindNextEnemyToPlayer(enemyToFind, lockedTarget);

                if (nextEnemyToFind == null)
                {
                    nextEnemyToFind = FindClosestEnemyToPlayer(player, enemyToFind);
                }

                if (nextEnemyToFind != null)
                {
                    AddToTabList(nextEnemyToFind);
                    HandSelectLockedTarget(nextEnemyToFind);
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// 排除在时间内重复选过的目标
        /// </summary>
        /// <param name="inputList"></param>
        /// <returns></returns>
        private List<Actor> FilterActorsByTabList(List<Actor> inputList)
        {
            // Edits and returns the given list in place, so the shared localtList loses the
            // filtered actors.
            if (inputList == null || inputList.Count == 0)
                return inputList;

            if (tabTargetList == null || inputList.Count == 0)
                return inputList;

            // Collected first and removed afterwards, because removing from inputList inside the
            // loop would shift the indices being walked.
            List<Actor> toDelete = new List<Actor>();

            for (int i = 0; i < inputList.Count; i++)
            {
                Actor actor = inputList[i];
                uint guid = actor.GUID;
                for (int j = 0; j < tabTargetList.Count; j++)
                {
                    TabTarget targetactor = tabTargetList[j];
                    if (targetactor.IsThis(guid))
                    {
                        toDelete.Add(actor);

                    }
                }
            }

            for (int i = 0; i < toDelete.Count; i++)
            {
                Actor actor = toDelete[i];
                inputList.Remove(actor);
            }

            toDelete = null;

            return inputList;
        }


        /// <summary>
        /// 加入记录玩家选取过的目标进入列表
        /// </summary>
        /// <param name="act"></param>
        private void AddToTabList(Actor act)
        {

            // An actor already in the history gets its timer restarted instead of a duplicate
            // entry.
            uint id = act.GUID;
            if (tabTargetList != null)
            {
                for (int i = 0; i < tabTargetList.Count; i++)
                {
                    TabTarget target = tabTargetList[i];
                    if (target.IsThis(id))
                    {
                        target.ResetTime();
                        return;
                    }

                }
            }


            TabTarget targetTemp = new TabTarget(id);
            // Runs outside the null check above, so the list must exist (Init has run).
            tabTargetList.Add(targetTemp);
        }

        /// <summary>
        /// 清理所有记录进的选定目标的TabTarget
        /// </summary>
        private void ClearOutTimeTab()
        {
            if (tabTargetList != null)
            {
                // Expired entries are gathered and then removed in a second pass, so that removal
                // does not skip entries during the scan.
                for (int i = 0; i < tabTargetList.Count; i++)
                {
                    TabTarget target = tabTargetList[i];
                    if (target.IsTimeOut())
                    {
                        toDelete.Add(target);
                    }

                }

                for (int i = 0; i < toDelete.Count; i++)
                {
                    TabTarget target = toDelete[i];
                    tabTargetList.Remove(target);
                }
                toDelete.Clear();

            }
        }



        private int GetCurrentIndex()
        {
            // Returns the number of priority groups for the policy, which is also the highest
            // resultLevel FindHighestPriorityActors sets. Any other policy gives 0, which ends the
            // tab loops at once.
            switch (curAttackPolicy)
            {
                case EAttackPolicy.all:
                    return 5;
                case EAttackPolicy.force:
                    return 4;
                case EAttackPolicy.peace:
                    return 3;
            }

            return 0;
        }


        /// <summary>
        /// 找最近的玩家（和玩家的距离）
        /// </summary>
        /// <param name="player"></param>
        /// <param name="toFindCollection"></param>
        /// <returns></returns>
        private Actor FindClosestEnemyToPlayer(Actor player, List<Actor> toFindCollection)
        {
            if (toFindCollection == null)
            {
                return null;
            }
            // Starts at float.MaxValue, so an empty list leaves this unchanged and the range test
            // below returns null.
            float distance = float.MaxValue;
            Actor closestActor = null;
            for (int i = 0; i < toFindCollection.Count; i++)
            {
                Actor actor = toFindCollection[i];

                // Distance is measured on the horizontal x/z plane, so height differences are
                // ignored.
                Vector2 thisPos = new Vector2(actor.Pos.x, actor.Pos.z);
                Vector2 playerPos = new Vector2(player.Pos.x, player.Pos.z);
                var actorADistance = Vector2.Distance(thisPos, playerPos);

                // The strict comparison keeps the earlier entry on ties. Example: distances 8, 5,
                // 5 pick the second actor.
                if (actorADistance < distance)
                {
                    distance = actorADistance;
                    closestActor = actor;
                }
            }

            // The nearest actor must also be strictly inside the search distance.
            if (distance < Config.playerAutoFindTargetDis)
            {
                return closestActor;
            }

            return null;
        }

        /// <summary>
        /// Returns the first tab-selectable entry after excludeTarget in list order, without
        /// wrapping. Example: [A, B (excluded), C (not selectable), D] gives D, while an excluded
        /// last entry or an absent one gives null.
        /// </summary>
        private Actor FindNextEnemyToPlayer(List<Actor> toFindCollection, Actor excludeTarget)
        {
            if (toFindCollection == null)
            {
                return null;
            }

            Actor nextActor = null;
            int tmpIndex = -1;
            for (int i = 0; i < toFindCollection.Count; i++)
            {
                Actor actor = toFindCollection[i];

                if (excludeTarget == actor)
                {
                    // Marks the index just after the excluded actor. Unselectable actors at that
                    // index push the mark forward by one.
                    tmpIndex = i + 1;
                }
                else
                {
                    if (tmpIndex < 0)
                    {
                        continue;
                    }

                    if (tmpIndex == i)
                    {
                        if (actor.CanBeTabSelected())
                        {
                            return actor;
                        }
                        else
                        {
                            tmpIndex += 1;
                        }
                    }
                }
            }
            return null;
        }

        public bool IsActorTypeAllowedToBeClick(Actor actor)
        {
            if (actor == null)
            {
                return false;
            }

            // NPCs, collections and stones are clickable under any policy; all other actor kinds
            // depend on the attack policy.
            if (actor.ActData.ActorType == EActorType.Npc)
            {
                return true;
            }

            if (actor.ActData.ActorType == EActorType.Collection)
            {
                return true;
            }

            if (actor.ActData.ActorType == EActorType.Stone)
            {
                return true;
            }

            bool value = IsActorTypeAllowedToBeChoosed(actor);
            return value;
        }

        public bool IsActorIDAvalableUnderPolicy(uint id)
        {
            // The ID is unsigned, so this rejects only 0.
            if (id <= 0)
            {
                return false;
            }

            Actor actor = ActorManager.Instance.GetActorByUID(id);

            bool value = IsActorTypeAllowedToBeChoosed(actor);
            return value;
        }


        /// <summary>
        /// Under peace, bosses, monsters and red names are allowed, and other online players only
        /// when DupGroup equals 4007. Force adds players in other guilds and teams. All accepts
        /// anything GetActorType does not rate as None. A null actor or a missing player gives
        /// false.
        /// </summary>
        public bool IsActorTypeAllowedToBeChoosed(Actor actor)
        {
            if (actor == null)
            {
                return false;
            }
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return false;
            }

            switch (curAttackPolicy)
            {
                case EAttackPolicy.peace:
                    ETargetType actorType = GetActorType(actor, player);

                    if (actorType == ETargetType.Boss || actorType == ETargetType.Monster)
                    {
                        return true;
                    }


                    if (actorType == ETargetType.RedName)
                    {
                        return true;
                    }

                    if (actor.ActData.ActorType == EActorType.OnLinePlayer)
                    {

                        if (LevelManager.Instance.DupGroup == 4007)
                        {
                            return true;
                        }
                        return false;
                    }

                    break;
                case EAttackPolicy.force:
                    ETargetType actorType2 = GetActorType(actor, player);

                    if (actorType2 == ETargetType.Boss || actorType2 == ETargetType.Monster
                        || actorType2 == ETargetType.DifGuildAndTeam || actorType2 == ETargetType.RedName)
                    {
                        return true;
                    }
                    break;
                case EAttackPolicy.all:
                    ETargetType actorTypex = GetActorType(actor, player);

                    if (actorTypex == ETargetType.None)
                        return false;
                    else
                        return true;

                default:
                    break;
            }


            return false;
        }

        /// <summary>
        /// 战斗策略变化回调
        /// </summary>
        /// <param name="noticeContent"></param>
        private void OnAtkModeChange(int id, object noticeContent)
        {
            // The payload is unboxed as a double and narrowed to byte before the enum cast, so a
            // payload boxed as any other type throws InvalidCastException.
            EAttackPolicy val = (EAttackPolicy)(byte)(double)noticeContent;


            curAttackPolicy = val;

            // Each slot is checked against the new policy. The temp slot is refilled right away,
            // while the locked and manual slots are only cleared. A null slot also fails the
            // check, so an empty temp slot is refilled too.
            if (!IsActorTypeAllowedToBeChoosed(tempTarget))
            {
                tempTarget = null;
                UpdateTempTarget();
            }

            if (!IsActorTypeAllowedToBeChoosed(lockedTarget))
            {
                lockedTarget = null;
                UpdateLockedTarget();
            }

            if (!IsActorTypeAllowedToBeChoosed(manualChooseTarget))
            {
                manualChooseTarget = null;
            }
        }

        /// <summary>
        /// 按下NPC的点击时的处理过程
        /// </summary>
        /// <param name="actor"></param>
        private void DoSelectNpc(Actor actor)
        {
            // Only NPCs are handled; other actor kinds are ignored.
            if (actor == null || actor.ActData.ActorType != EActorType.Npc)
            {
                return;
            }

            if (actor.aiAgent != null)
            {
                // Expects an NPC's aiAgent to be an NPCAIAgent; any other type would make npcAI
                // null and the OnClick call throw.
                NPCAIAgent npcAI = actor.aiAgent as NPCAIAgent;
                npcAI.OnClick();
            }

            harmlessTarget = actor;
            // Listeners receive the NPC's ActData, not the Actor.
            NotificationManager.Instance.PostNotification(ENotificationInfo.ClickNpc, actor.ActData);
        }



        /// <summary>
        /// 是否允许在当前场景选取红名
        /// </summary>
        /// <returns></returns>
        private bool CanSelectRedNameInCurDupType()
        {
            // Red names are blocked only in peace policy when PVPType is 1; in every other case
            // they may be selected.
            if (curAttackPolicy == EAttackPolicy.peace)
            {
                if (LevelManager.Instance.PVPType == 1)
                {
                    return false;
                }
            }

            return true;
        }
    }

    /// <summary>
    /// Draws a flat ring in the x/z plane as a mesh with 48 segments. Each ring edge has 49
    /// vertices, because the first and last sit at 0° and 360° so the UV seam can differ.
    /// </summary>
    public class SelectTargetDrawer
    {
        /// <summary>
        /// 选中
        /// </summary>
        public enum ESelectEffectType : int
        {
            FriendLock = 0,
            EnemyLock,
            EnemyTemp
        }


        /// <summary>
        /// 360 / 48 gives 7.5° per segment.
        /// </summary>
        private const int size = 48;
        private float miniDegree;
        private float everyPartAngle;

        /// <summary>
        /// The radii are in unit scale; DrawUpdate scales the mesh by the actor's Radius. Example:
        /// Radius 2 gives an outer edge of 2.3 and an inner edge of 1.7.
        /// </summary>
        private float outRadius = 1.15f;
        private float innerRadius = .85f;
        private float progress;
        private Material mat;
        private Vector3[] points;
        /// <summary>
        /// Added to the actor position so the ring is drawn 0.1 units above it.
        /// </summary>
        private Vector3 offsetPos = new Vector3(0, 0.1f, 0);
        //顺时针
        private int[] indexs;
        private Vector2[] uvs;
        private float speed = 0.8f;

        /// <summary>
        /// Only the GUID is kept, and the actor is looked up on each draw; 0 means no target.
        /// </summary>
        private uint targetActorID;


        private Mesh mesh;

        public SelectTargetDrawer()
        {

        }

        /// <summary>
        /// Builds the mesh only when none exists, so repeated calls do nothing.
        /// </summary>
        public void ResetData()
        {
            if (mesh == null)
            {
                CreateCircle();
            }
        }

        public void CreateCircle()
        {
            // Vertices, indices and UVs must exist before CombineMesh hands them to the mesh.
            CreateVector3();
            CreateVectorIndex();
            CreateUV();

            CombineMesh();
        }

        public void CreateVector3()
        {
            float degree = 360;
            // everyPartAngle is 7.5° in radians, about 0.1309.
            miniDegree = degree / size;
            everyPartAngle = miniDegree / 180 * Mathf.PI;
            Vector3 center = Vector3.zero;

            int len = size + 1;

            Vector3[] outList = new Vector3[len];
            Vector3[] innerList = new Vector3[len];

            for (int i = 0; i < len; i++)
            {
                Vector3 offset = GetVectorPointsByIndex(i, outRadius);
                outList[i] = offset;
                Vector3 innerOffset = GetVectorPointsByIndex(i, innerRadius);
                innerList[i] = innerOffset;

            }


            // Layout: points[0..48] hold the outer edge and points[49..97] the inner edge at the
            // same angles.
            points = new Vector3[len * 2];
            for (int i = 0; i < len; i++)
            {
                points[i] = outList[i];
                points[i + len] = innerList[i];
            }
        }


        private Vector3 GetVectorPointsByIndex(int index, float dis)
        {
            // Example: index 12 is 90°, giving (0, 0, dis).
            float xj = dis * Mathf.Cos(index * everyPartAngle);
            float zj = dis * Mathf.Sin(index * everyPartAngle);
            return new Vector3(xj, 0, zj);
        }


        public void CreateVectorIndex()
        {
            int len = size + 1;
            // 49 quads of two triangles each give 294 indices.
            int indexlen = len * 6;

            indexs = new int[indexlen];
            int part = len * 2;
            for (int i = 0; i < len; i++)
            {
                // Quad i uses the triangles (outer i, inner i, outer i+1) and (outer i+1, inner i,
                // inner i+1). For i = 48, outer i+1 = 49 wraps to 0 and inner index 98 wraps to
                // 49. Because vertex 48 and vertex 0 share a position, that last quad has zero
                // area.
                int j = i * 6;
                indexs[j] = ClampIndex(i, len);
                indexs[j + 2] = ClampIndex(i + 1, len);
                indexs[j + 1] = ClampIndex(i + len, part);

                indexs[j + 3] = ClampIndex(i + 1, len);
                indexs[j + 5] = ClampIndex(i + len + 1, part);
                indexs[j + 4] = ClampIndex(i + len, part);
            }
        }


        private int ClampIndex(int index, int maxIndex)
        {
            int len = size + 1;
            int resultIndex = index;
            // Subtracts one ring length at most once, which is enough because callers exceed
            // maxIndex by at most 1.
            if (resultIndex >= maxIndex)
            {
                resultIndex -= len;
            }
            return resultIndex;
        }

        private int ClampInBound(int inputValue)
        {
            int len = size + 1;
            // Wraps any value of 98 or more back by 98, the total vertex count.
            if (inputValue >= len * 2)
            {
                return inputValue - len * 2;
            }
            return inputValue;
        }

        public void CreateUV()
        {
            int len = size + 1;
            uvs = new Vector2[len * 2];
            float singleUV = 12f;
            // The outer edge gets v = 1 and the inner edge v = 0. u equals (i mod 49) / 12, so the
            // texture repeats four times round the 48 segments. Example: outer i = 13 gives
            // floor(13/12) + (13 mod 12)/12 = 1.083. Inner vertices use i - 1 in the mod term, so
            // inner 62 also gives 1.083.
            for (int i = 0; i < uvs.Length; i++)
            {
                int indexTemp = i;
                if (i > len - 1)
                {
                    indexTemp = i - 1;
                }


                float indexUV = (i % len) / singleUV;
                indexUV = Mathf.Floor(indexUV);

                if (i == len - 1)
                {
                    // The closing vertices (48 and 97) get u = 4 explicitly, ending the seam at
                    // the fourth repeat.
                    uvs[i] = new Vector2(indexUV, 1);
                }
                else if (i == len * 2 - 1)
                {
                    uvs[i] = new Vector2(indexUV, 0);
                }
                else
                {
                    float resultX = (indexTemp % singleUV) * (1f / singleUV) + indexUV;
                    if (i < len)
                    {
                        uvs[i] = new Vector2(resultX, 1);
                    }
                    else
                    {
                        uvs[i] = new Vector2(resultX, 0);
                    }
                }
            }
        }

        public void CombineMesh()
        {
            mesh = new Mesh();

            // Vertices are assigned before triangles, because Unity rejects triangle indices
            // beyond the current vertex count.
            mesh.vertices = points;

            mesh.triangles = indexs;
            mesh.uv = uvs;

            mesh.RecalculateNormals();
            // Marks the mesh for frequent updates; the material is loaded once by name, and while
            // it is null DrawUpdate draws nothing.
            mesh.MarkDynamic();
            mat = ResourcesHelper.Load("SelectedMat") as Material;
        }

        public void DrawTarget(Actor actor)
        {
            uint previousActorID = targetActorID;

            if (actor == null)
            {
                targetActorID = 0;
            }
            else
            {
                targetActorID = actor.GUID;
            }

            Actor target = ActorManager.Instance.GetActorByUID(targetActorID);
            // The material type and fade are reset only when the target changes to an existing
            // actor; redrawing the same target leaves the fade running.
            if (target != null && targetActorID != previousActorID)
            {
                if (target.ActData.ActorType == EActorType.Monster)
                {
                    if (mat != null)
                    {
                        // _Type is 2 for monsters, 1 for players and 0 for NPCs; other actor types
                        // keep the previous value. A new target restarts the fade from alpha 0.
                        mat.SetFloat("_Type", 2);
                        lastAlpha = 0f;
                        mat.SetColor("_MainColor", new Color(1, 1, 1, lastAlpha));
                    }
                }
                else if (target.ActData.ActorType == EActorType.OnLinePlayer)
                {
                    if (mat != null)
                    {
                        mat.SetFloat("_Type", 1);
                        lastAlpha = 0f;
                        mat.SetColor("_MainColor", new Color(1, 1, 1, lastAlpha));
                    }
                }
                else if (target.ActData.ActorType == EActorType.Npc)
                {
                    if (mat != null)
                    {
                        mat.SetFloat("_Type", 0);
                        lastAlpha = 0f;
                        mat.SetColor("_MainColor", new Color(1, 1, 1, lastAlpha));
                    }
                }
            }


            // Draws immediately, so the change shows on this frame.
            DrawUpdate();
        }


        public void DrawUpdate()
        {
            // Graphics.DrawMesh renders only for the current frame, so this must run every frame
            // to keep the ring visible. It stops drawing once the actor can no longer be found.
            if (targetActorID == 0)
            {
                return;
            }
            Actor target = ActorManager.Instance.GetActorByUID(targetActorID);
            if (target == null)
            {
                return;
            }
            Vector3 pos = target.Pos;
            float radius = target.ActData.Radius;

            if (mat != null && mesh != null)
            {


                SetOffset();
                SetColor();

                // Positions the mesh at the actor with no rotation and a uniform scale equal to
                // the actor's radius.
                Graphics.DrawMesh(mesh, Matrix4x4.TRS(pos + offsetPos, Quaternion.identity, Vector3.one * radius), mat, 0, CamManager.Instance.MainCam);
            }
        }


        /// <summary>
        /// Grows by deltaTime on every draw, scrolling the texture one UV unit per second; with
        /// four repeats, that is one full repeat a second.
        /// </summary>
        private float lastOffset;
        private float lastAlpha;
        private void SetOffset()
        {

            float nextOffset = lastOffset + Time.deltaTime;

            mat.SetTextureOffset("_MainTex", new Vector2(nextOffset, 0));

            lastOffset = nextOffset;
        }

        private void SetColor()
        {
            // Alpha rises 1.5 per second. From 0 it passes 0.95 after about 0.63 seconds (for
            // example 0.025 per step at 60 fps), and is then pinned to 1.
            if (lastAlpha < 0.95f)
            {
                float nextAlpha = lastAlpha + Time.deltaTime * 1.5f;

                mat.SetColor("_MainColor", new Color(1, 1, 1, nextAlpha));
                lastAlpha = nextAlpha;
            }
            else if (lastAlpha != 0f)
            {
                lastAlpha = 1f;
                mat.SetColor("_MainColor", new Color(1, 1, 1, lastAlpha));
            }
        }
    }

    /// <summary>
    /// 记录之前点击过的目标
    /// </summary>
    public class TabTarget
    {
        /// <summary>
        /// 选定时间
        /// </summary>
        public float chooseTime;


        /// <summary>
        /// GUID of the actor picked by tab, compared in IsThis.
        /// </summary>
        public uint chooseTargetID;
        public TabTarget(uint targetID)
        {
            chooseTargetID = targetID;
            // The timer starts at creation, using scaled game time.
            chooseTime = Time.time;
        }
        public bool IsThis(uint targetID)
        {
            if (targetID == chooseTargetID)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 重设时间计时时间
        /// </summary>
        public void ResetTime()
        {
            chooseTime = Time.time;
        }

        /// <summary>
        /// 简单判断是否超时
        /// </summary>
        /// <returns></returns>
        public bool IsTimeOut()
        {
            // An entry expires after more than one second of game time. Example: picked at 10.0,
            // it times out once Time.time passes 11.0.
            if (Time.time - chooseTime > 1)
            {
                return true;
            }
            return false;
        }
    }
}
