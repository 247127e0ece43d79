/*
 * Keeps the player's skill data in one lazily created singleton: the six-slot manual skill bar
 * plus a separate bar for the transformed state, the unlocked ids, the skill groups the AI may
 * use, follower and baby skill lists, cached server cooldowns, and a pending AI on/off request.
 * SkillsInCollect holds one parsed group of alternative skills and picks the first unlocked one.
 * Init must run before the bar and AI-list methods, and AnalyseAllAICanUseSkills must build the
 * groups before UpdateUnlockSkills or UpdateSkillsInTransState read them. Transform-dependent
 * properties check the player's transform task on each read.
 */
using SLua;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
   
    /// <summary>
    /// 用来存储每个职业可能携带的技能组 代表可以解锁的技能存储
    /// </summary>
    public struct SkillsInCollect
    {
        /// <summary>
        /// Candidate skill ids in priority order; null when built from an empty string or left as a
        /// default struct.
        /// </summary>
        public int[] ids;

        public SkillsInCollect(string content)
        {
            ids = null;
            if (string.IsNullOrEmpty(content))
                return;

            // Splits on underscores, so "4_2_1" gives {4, 2, 1}; int.Parse throws on any
            // non-numeric piece.
            string[] splitItems = content.Split('_');
            int toprocessLen = splitItems.Length;
            ids = new int[toprocessLen];
            for (int i = 0; i < toprocessLen; i++)
            {
                string idStr = splitItems[i];
                ids[i] = int.Parse(idStr);
            }
        }

        /// <summary>
        /// 返回按顺序第一个已经解锁的技能id   
        /// 如果都没有解锁，返回0  
        /// </summary>
        /// <param name="unlockedID"></param>
        /// <returns></returns>
        public int GetUnlocked(int[] unlockedID)
        {
            // A default struct, which GetCollectInfos leaves in slots it skipped, has null ids and
            // returns 0 here.
            if (ids ==null || ids.Length == 0)
            {
                return 0;
            }

            int toLen = ids.Length;
            // The order of ids sets priority: with ids {4, 2, 1} and unlocked {1, 2}, the result
            // is 2, not 1.
            for (int i = 0; i < toLen; i++)
            {
                int toSearch = ids[i];
                if (Contain(unlockedID, toSearch))
                {
                    return toSearch;
                }
            }
            return 0;
        }

        private bool Contain(int[] unlockedID, int toSearchID)
        {
            // unlockedID is read directly, so it must not be null whenever ids is non-empty.
            for (int i = 0; i < unlockedID.Length; i++)
            {
                int unlocked = unlockedID[i];
                if(toSearchID == unlocked)
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// 技能管理类 存储玩家携带的技能，提供相应的接口访问
    /// </summary>
    [CustomLuaClass]
    public class SkillsOnPlayerManager
    {
        /// <summary>
        /// Created on the first access to Instance; Destroy nulls the data fields but keeps this
        /// object.
        /// </summary>
        private static SkillsOnPlayerManager instance;

        /// <summary>
        /// Normal manual bar of maxSkillCount slots, created by Init; SetBaseAttackID writes slot
        /// 0.
        /// </summary>
        private int[] skillOnActorForManual;
        /// <summary>
        /// 当玩家变身的时候使用的技能IDs
        /// </summary>
        private int[] skillOnActorForManualInTransState;

        /// <summary>
        /// Holds the very array passed to UpdateUnlockSkills, not a copy.
        /// </summary>
        private int[] skillsUnlocked;

        /// <summary>
        /// key 是职业
        /// </summary>
        private Dictionary<int, SkillsInCollect[]> aiCanUseSkillDic;


        public static SkillsOnPlayerManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new SkillsOnPlayerManager();
                return instance;
            }
        }

        #region nPC 同步的数据
        /// <summary>
        /// 当前可携带的技能中解锁的技能IDs
        /// </summary>
        public int[] SkillsUnlocked
        {
            get
            {
                return skillsUnlocked;
            }
        }

        /// <summary>
        /// Kept in step with the last array passed to SetFollowerSkillIDS, in insertion order.
        /// </summary>
        private List<int> skillOnFollowers;
        public List<int> SkillOnFollowers
        {
            get
            {
                return skillOnFollowers;
            }
        }
        private List<int> skillsOnBabys;
        public List<int> SkillsOnBabys
        {
            get
            {
                return skillsOnBabys;
            }
        }

        /// <summary>
        /// Cooldowns that arrived while the player had no PlayerAIAgent; read back through
        /// GetCDFromSrv.
        /// </summary>
        private List<SkillCD> skillCDFromSrvList;

        /// <summary>
        /// Set to true by SetFollowerSkillIDS when the list changes; nothing in this class resets
        /// it, so resetting is left to whoever reads the flag.
        /// </summary>
        public bool isFollowerDataDirty;

        /// <summary>
        /// Raised through SetBabySkillIDs on a change, and likewise never reset in this class.
        /// </summary>
        public bool isBabyDataDirty;
        #endregion

        /// <summary>
        /// 当前技能栏的技能IDs，变身状态下返回变身技能
        /// </summary>
        public int[] AllManualSkillIDS
        {
            get
            {
                // Evaluated on every read, so the returned array switches as soon as the transform
                // task reaches TransFinish.
                if (IsInTansState())
                    return skillOnActorForManualInTransState;
                else
                    return skillOnActorForManual;
            }
        }

        /// <summary>
        /// 玩家AI 能使用的解锁技能，过滤掉了没解锁的技能，只是解锁的技能
        /// </summary>
        private List<int> aiCanUseUnlockedSkill;
        /// <summary>
        /// 变身aiCanUseUnlockedSkill
        /// </summary>
        private List<int> aiCanUseUnlockedSkillInTansState;

        public List<int>AiCanUsedSkillsUnlocked
        {
            get
            {
                if (IsInTansState())
                    return aiCanUseUnlockedSkillInTansState;
                else
                    return aiCanUseUnlockedSkill;
            }
        }

        private bool IsInTansState()
        {
            // Only a finished transform counts; while the task is still in progress the normal bar
            // and AI list are used.
            Actor actor = ActorManager.Instance.Player;
            if (actor != null)
            {
                TransformTask transtask = actor.transTask;
                if(transtask != null && transtask.state == TransformTask.ETransTaskState.TransFinish)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        ///  初始化技能栏和AI可用技能列表
        /// </summary>
        public void Init()
        {
            // Both bars are fixed at six slots; calling Init again throws away the current bars
            // and AI lists and clears any cached AI request.
            skillOnActorForManual = new int[maxSkillCount];
            skillOnActorForManualInTransState = new int[maxSkillCount];
            aiCanUseUnlockedSkill = new List<int>();
            aiCanUseUnlockedSkillInTansState = new List<int>();
            isActive = -1;
            isForce = false;
        }

        /// <summary>
        /// AI 状态改变,可强制改变状态
        /// </summary>
        /// <param name="active"></param>
        /// <param name="force"></param>
        public void ChangeAIState(bool active,bool force = false)
        {
            // The request is cached before the player checks, so when no live player exists yet,
            // ApplyCacheAIState can replay it later.
            if (active)
            {
                isActive = 1;
            }
            else
            {
                isActive = 0;
            }

            isForce = force;

            Actor toActive = ActorManager.Instance.Player;
            if (toActive == null)
                return;
            if (toActive.IsDead)
                return;
            // Only a PlayerAIAgent receives the change; any other agent type is left alone.
            PlayerAIAgent tobe = toActive.aiAgent as PlayerAIAgent;
            if (tobe != null)
            {
                bool act = isActive == 1 ? true : false;
                tobe.ChangeAIState(act,isForce);
            }
        }

        public void ApplyCacheAIState()
        {
            // There is nothing to replay if ChangeAIState has not been called since Init.
            if (isActive == -1)
                return;
            bool act = isActive == 1 ? true : false;
            ChangeAIState(act,isForce);
        }
        #region 服务器数据先存储
        public void Destroy()
        {
            // isActive, isForce, the dirty flags and the singleton itself are left untouched; Init
            // must run again before the bar methods are used.
            skillOnActorForManual = null;
            skillOnActorForManualInTransState = null;
            skillsUnlocked = null;
            aiCanUseSkillDic = null;
            skillCDFromSrvList = null;
            skillOnFollowers = null;
            skillsOnBabys = null;
            aiCanUseUnlockedSkill = null;
            aiCanUseUnlockedSkillInTansState = null;
        }

        /// <summary>
        /// 每次登陆分析一下 所有职业的所有可能携带技能
        /// </summary>
        public void AnalyseAllAICanUseSkills()
        {
            // Rebuilt from scratch on each call and keyed by the row's id field cast to int, so
            // Dictionary.Add throws if two rows share an id. The same dictionary is later queried
            // both by the player's role type and by a transform target entity id.
            aiCanUseSkillDic = new Dictionary<int, SkillsInCollect[]>();
            Dictionary<uint, CusProtobuf.AutoFightECont> autoFightByJob = SkillTable.GetAllAutoFightByJob();
            // When SkillTable returns null the dictionary stays empty, and later lookups log that
            // the skills are not configured.
            if (autoFightByJob == null)
                return;
            foreach (var item in autoFightByJob)
            {
                SkillsInCollect[] infos = GetCollectInfos(item.Value);
                aiCanUseSkillDic.Add((int)item.Value.id, infos);
            }
        }

        #region 下面是玩家组队相关的数据

        private SkillsInCollect[] GetCollectInfos(CusProtobuf.AutoFightECont afe)
        {
            string skillIndex = afe.skillIndex;
            if (string.IsNullOrEmpty(skillIndex))
            {
                CustomDebug.Log("玩家挂机相关未配置");
                return new SkillsInCollect[0];
            }
            //"[[4_2_1],[14_13_12],[24_23_22],[34_33_32]]" 去掉头尾的[]
            skillIndex = skillIndex.Substring(1, skillIndex.Length - 2);
            // Each comma separates one bracketed group, so "[4_2_1],[14_13_12]" splits into
            // "[4_2_1]" and "[14_13_12]".
            string[] skillIDsInOneCollectStr = skillIndex.Split(',');
            SkillsInCollect[] collects = new SkillsInCollect[skillIDsInOneCollectStr.Length];
            for (int i = 0; i < skillIDsInOneCollectStr.Length; i++)
            {
                string str = skillIDsInOneCollectStr[i];
                // Pieces of two characters or fewer, such as "[]", are skipped and leave a default
                // SkillsInCollect with null ids in that slot.
                if (str.Length > 2)
                {
                    // Strips the group's own brackets so that SkillsInCollect can split the rest
                    // on underscores.
                    str = str.Substring(1, str.Length - 2);
                    SkillsInCollect skillInfo = new SkillsInCollect(str);
                    collects[i] = skillInfo;
                }
            }
            return collects;
        }

        /// <summary>
        /// 从服务器发来的CD信息
        /// 通过CD信息 设置角色技能对应的CD信息，AI还没有创建时先缓存下来
        /// </summary>
        /// <param name="cdList"></param>
        public void SetCDFromSrv(List<CusProtobuf.PSkillCd> cdList)
        {
            // With no player the cooldowns are dropped, not cached.
            Actor toActive = ActorManager.Instance.Player;
            if (toActive == null)
                return;
            PlayerAIAgent tobe = toActive.aiAgent as PlayerAIAgent;
            bool putInTemp = false;
            // With no AI agent yet, the cooldowns go into the cache instead, and a non-empty list
            // replaces any earlier cache.
            if (tobe == null)
            {
                putInTemp = true;
                if (cdList != null && cdList.Count > 0)
                {
                    if (skillCDFromSrvList == null)
                    {
                        skillCDFromSrvList = new List<SkillCD>();
                    }
                    else
                    {
                        skillCDFromSrvList.Clear();
                    }
                }
            }
            for (int i = 0; i < cdList.Count; i++)
            {
                CusProtobuf.PSkillCd cd = cdList[i];
                int id = cd.skillId;
                long time = cd.cdTime;

                if (!putInTemp)
                {
                    // With an agent present, each cooldown is applied directly and nothing is
                    // cached.
                    tobe.SetSkillID(id, time);
                }
                else
                {
                    SkillCD toSave = new SkillCD(id, time);
                    skillCDFromSrvList.Add(toSave);
                }
            }
        }

        /// <summary>
        /// 从服务器发来的CD 在实体没有创建前 缓存下来
        /// </summary>
        /// <returns></returns>
        public List<SkillCD> GetCDFromSrv()
        {
            // An empty cache is released to null, so callers get null both when nothing was set
            // and when it was empty; otherwise the list itself is returned and stays cached.
            if (skillCDFromSrvList == null || skillCDFromSrvList.Count == 0)
            {
                skillCDFromSrvList = null;
                return null;
            }
            return skillCDFromSrvList;
        }

        /// <summary>
        /// 设置玩家最初始携带的技能
        /// </summary>
        /// <param name="allSkills"></param>
        public void SetAllSkillIDS(int[] allSkills)
        {

        }
        /// <summary>
        /// 设置跟随者携带的技能
        /// </summary>
        /// <param name="allSkills"></param>
        public void SetFollowerSkillIDS(int[] allSkills)
        {
            if(skillOnFollowers == null)
            {
                skillOnFollowers = new List<int>();
            }
            // The list is reconciled in place to match allSkills: new ids are appended in input
            // order, and ids missing from allSkills go into toDelete and are removed afterwards,
            // since removing inside the index loop would skip items. E.g. [1,2,3] with input {3,4}
            // ends as [3,4] and marks the data dirty.
            bool dirty = false;
            for (int i = 0; i < allSkills.Length; i++)
            {
                int toGet = allSkills[i];
                if(!skillOnFollowers.Contains(toGet))
                {
                    skillOnFollowers.Add(toGet);
                    dirty = true;
                }
            }
            for (int i = 0; i < skillOnFollowers.Count; i++)
            {
                int toCheck = skillOnFollowers[i];
                bool gotin = GotInArray(allSkills, toCheck);
                if(!gotin)
                {
                    toDelete.Add(toCheck);
                    dirty = true;
                }
            }
            for (int i = 0; i < toDelete.Count; i++)
            {
                int toGet = toDelete[i];
                skillOnFollowers.Remove(toGet);
            }
            // toDelete is a field reused on the next call, so it is cleared here to start empty.
            toDelete.Clear();

            if(dirty)
            {
                isFollowerDataDirty = true;
            }
        }

        public void SetBabySkillIDs(int[] allSkills)
        {
            if (skillsOnBabys == null)
            {
                skillsOnBabys = new List<int>();
            }
            // The field is passed by ref so that the shared reconciliation can raise
            // isBabyDataDirty.
            SetBabySkillIDsFunc(allSkills, skillsOnBabys,ref isBabyDataDirty);
        }

        /// <summary>
        /// Uses the same add-then-remove reconciliation as SetFollowerSkillIDS but with a local
        /// delete list; dirty is set to true on any change and otherwise left as it was.
        /// </summary>
        private void SetBabySkillIDsFunc(int[] allSkills,List<int> skills,ref bool dirty)
        {
            List<int> toDelete = new List<int>();
            if (skills == null)
            {
                skills = new List<int>();
            }
            bool bdirty = false;
            for (int i = 0; i < allSkills.Length; i++)
            {
                int toGet = allSkills[i];
                if (!skills.Contains(toGet))
                {
                    skills.Add(toGet);
                    bdirty = true;
                }
            }
            for (int i = 0; i < skills.Count; i++)
            {
                int toCheck = skills[i];
                bool gotin = GotInArray(allSkills, toCheck);
                if (!gotin)
                {
                    toDelete.Add(toCheck);
                    bdirty = true;
                }
            }
            for (int i = 0; i < toDelete.Count; i++)
            {
                int toGet = toDelete[i];
                skills.Remove(toGet);
            }
            toDelete.Clear();

            if (bdirty)
            {
                dirty = true;
            }
        }

        private void RemoveFollowerSkill(int id)
        {
            
        }
        /// <summary>
        /// 查看一个数组中是否有特定的数字
        /// </summary>
        /// <param name="intArray"></param>
        /// <param name="refInt"></param>
        /// <returns></returns>
        public bool GotInArray(int[] intArray,int refInt)
        {
            // An empty input array makes every existing skill count as missing, so reconciling
            // against it clears the list.
            if(intArray == null || intArray.Length == 0)
            {
                return false;
            }
            for (int i = 0; i < intArray.Length; i++)
            {
                int toCheck = intArray[i];
                if(toCheck == refInt)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
        /// <summary>
        /// 设置单个技能
        /// </summary>
        /// <param name="skillIndex"></param>
        /// <param name="skillID"></param>
        public void SetSingleSkillID(int skillIndex,int skillID)
        {
            // Only the upper bound is checked, so a negative index throws; the bar is null until
            // Init runs.
            if (skillIndex >= skillOnActorForManual.Length)
                return;
            skillOnActorForManual[skillIndex] = skillID;
        }

        public void SetSingleSkillIDInTransState(int skillIndex, int skillID)
        {
            if (skillIndex >= skillOnActorForManualInTransState.Length)
                return;
            skillOnActorForManualInTransState[skillIndex] = skillID;
        }

        /// <summary>
        /// 更新玩家解锁技能,就是频繁获取的数据 省的使用过程中一直访问接口
        /// </summary>
        /// <returns></returns>
        public void UpdateUnlockSkills(int[] unlockedSkillArray)
        {
            // Stores the caller's array and, for each AI group of the player's role type, keeps
            // the first unlocked alternative, while groups with none unlocked add nothing. E.g.
            // groups {4,2,1} and {14,13,12} with unlocked {2,12} give [2,12].
            skillsUnlocked = unlockedSkillArray;
            aiCanUseUnlockedSkill.Clear();
            int roleType = UserDataManager.Instance.roleType;
            // aiCanUseSkillDic is read without a null check, so AnalyseAllAICanUseSkills must have
            // run first.
            if (!aiCanUseSkillDic.ContainsKey(roleType))
            {
                CustomDebug.Log("职业：" + roleType+"的ai可释放技能未配置");
                return;
            }
            SkillsInCollect[] toCheck = aiCanUseSkillDic[roleType];
            foreach (var item in toCheck)
            {
                //返回按顺序第一个已经解锁的技能id，没有解锁返回0
                int can = item.GetUnlocked(skillsUnlocked);
                if(can >0)
                {
                    aiCanUseUnlockedSkill.Add(can);
                }
            }
        }

        /// <summary>
        /// 刷新玩家变身技能
        /// </summary>
        public void UpdateSkillsInTransState()
        {
            aiCanUseUnlockedSkillInTansState.Clear();
            // Requires a live player; actor is dereferenced without a null check.
            Actor actor = ActorManager.Instance.Player;
            // -1 becomes the key when the player is not in a finished transform, and it is looked
            // up like any other id.
            int toGetID = -1;

            if (actor.transTask != null && actor.transTask.state == TransformTask.ETransTaskState.TransFinish)
            {
                toGetID = (int)actor.transTask.targetEntityID;
            }
            
            // An unconfigured target logs and returns before the transform bar is cleared, so the
            // bar keeps its previous contents.
            if (!aiCanUseSkillDic.ContainsKey(toGetID))
            {
                CustomDebug.Log("变身：" + toGetID + "的ai可释放技能未配置");
                return;
            }
            SkillsInCollect[] toCheck = aiCanUseSkillDic[toGetID];
            foreach (var item in toCheck)
            {
                int[] skillids = item.ids;
                if (skillids != null && skillids.Length > 0)
                {
                    // No unlock check is done while transformed; the first id of each group is
                    // taken as long as it is positive.
                    int can = skillids[0];
                    if (can > 0)
                    {
                        aiCanUseUnlockedSkillInTansState.Add(can);
                    }
                }
            }


            //把变身技能依次放入变身技能栏
            int changeModel = actor.ActData.ChModel;
            // Only slots 0 to 5 are written, so extra morph skills are dropped. The bar is cleared
            // first, so an earlier morph's skills don't stay in the slots past morphSkills' length.
            Array.Clear(skillOnActorForManualInTransState, 0, skillOnActorForManualInTransState.Length);
            // The bar's skills come from the actor's ChModel, not from the transform target id
            // that was used above for the AI list.
            int[] morphSkills = MorphTable.GetMorphSkillByID(changeModel);
            if(morphSkills != null && morphSkills.Length >0)
            {
                for (int i = 0; i < morphSkills.Length; i++)
                {
                    int morphskillID = morphSkills[i];
                    SetSingleSkillIDInTransState(i,morphskillID);
                }
            }

        }

        #endregion

        /// <summary>
        /// 设置玩家技能栏的平A ID
        /// </summary>
        /// <param name="skillID"></param>
        public void SetBaseAttackID(int skillID)
        {
            // Skipped before Init; this writes slot 0 of the normal bar only, never the transform
            // bar.
            if (skillOnActorForManual == null)
                return;
            skillOnActorForManual[0] = skillID;
        }

        public int GetSkillIDByIndex(int index)
        {
            // The index is read through AllManualSkillIDS, so while transformed it refers to the
            // transform bar; a negative index is not caught here.
            if (index >= AllManualSkillIDS.Length)
            {
                CustomDebug.LogError(index + "越界");
                return -1;
            }
            int skillID = AllManualSkillIDS[index];

            // Both 0 (an unset slot, since Init and Array.Clear leave zeros) and -1 mean an empty
            // slot and come back as -1.
            if (skillID == 0 || skillID == -1)
                return -1;
            return skillID;
        }

        /// <summary>
        /// -1 means no cached AI request, 0 means off and 1 means on; ChangeAIState sets it and
        /// Init resets it.
        /// </summary>
        private int isActive = -1;
        private bool isForce;
        /// <summary>
        /// Size of both skill bars; the single-slot setters ignore any index at or above it.
        /// </summary>
        private const int maxSkillCount = 6;
        /// <summary>
        /// Scratch list used by SetFollowerSkillIDS, kept between calls.
        /// </summary>
        private List<int> toDelete = new List<int>();

    }
}
