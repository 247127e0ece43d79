/*
 * Loads two protobuf-encoded character config tables in a fixed order, first base info and then
 * level experience, and indexes them for static lookups. LoadData stores the finish callback and
 * requests the base table. Its callback builds the id dictionary and the per-entity extra-skill
 * lists, then requests the exp table. The exp callback builds the level dictionary and finally
 * invokes the callback with true. If either payload arrives null, the chain logs and stops without
 * invoking the callback, and lookups keep returning null or 0 until their table has loaded.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class ActorTable
    {
        private const string charactorBaseInfoPath = "charactorbaseinfoecont";
        private const string charactorexpPath = "charactorexpecont";
        /// <summary>
        /// Raw rows of the base table, replaced on each load; both InitBaseInfoDic and
        /// AnalyseExtSkills read from it.
        /// </summary>
        static List<CharactorBaseInfoECont> charactorBaseInfoList;

        //按照角色ID 
        static Dictionary<uint, CharactorBaseInfoECont> charactorBaseInfoDict;

        static List<CharactorExpECont> charactorExpInfoList;

        /// <summary>
        /// Keyed by each row's lvl field, so a later row with the same level overwrites an earlier
        /// one.
        /// </summary>
        static Dictionary<uint, CharactorExpECont> charactorExpInfoDict;

        /// <summary>
        /// Held across the two asynchronous loads and called only once the exp table has been
        /// indexed.
        /// </summary>
        static Action<bool> onFinish;


        /// <summary>
        /// 按照EntityID索引额外携带的技能
        /// </summary>
        static List<int>[] extIDs;

        /// <summary>
        /// 载入角色基础配置表数据  载入完数据之后开始分析数据
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            // The callback sits in a static field, so calling LoadData again before the first load
            // finishes replaces it.
            onFinish = finish;
            string path = PathManager.ExcelPath(charactorBaseInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);

        }
        private static void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] aa = oj as byte[];

            CharactorBaseInfoECont_Assemble config = ProtobufTool.PDeserialize<CharactorBaseInfoECont_Assemble>(aa);
            charactorBaseInfoList = config.charactorBaseInfoEContList;
            // Base lookups and extra-skill lookups become usable here, before the exp table has
            // even been requested.
            InitBaseInfoDic();
            AnalyseExtSkills();
            string path = PathManager.ExcelPath(charactorexpPath);
            ExlDataRequest request = new ExlDataRequest(path, ExpInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }
        private static void InitBaseInfoDic()
        {
            charactorBaseInfoDict = new Dictionary<uint, CharactorBaseInfoECont>();
            for (int i = 0; i < charactorBaseInfoList.Count; i++)
            {
                CharactorBaseInfoECont aItem = charactorBaseInfoList[i];
                // Indexer assignment instead of Add, so a duplicate id keeps the last row rather
                // than throwing.
                charactorBaseInfoDict[aItem.id] = aItem;
            }
        }

        private static void AnalyseExtSkills()
        {
            if (charactorBaseInfoList == null)
            {
                return;
            }
            for (int i = 0; i < charactorBaseInfoList.Count; i++)
            {
                CharactorBaseInfoECont item = charactorBaseInfoList[i];
                string exts = item.extraSkill;// "[32,33,34]"
                if (exts != null && exts.Length > 0)
                {
                    // Created lazily with 8 slots indexed directly by entityID, so an entity ID of
                    // 8 or more throws IndexOutOfRangeException; if no row has extra skills the
                    // array stays null.
                    if (extIDs == null)
                    {
                        extIDs = new List<int>[8];
                    }
                    // Drops the first and last characters (the brackets) and splits on commas, so
                    // "[32,33,34]" yields 32, 33, 34; an empty element, as from "[]", makes
                    // int.Parse throw FormatException.
                    exts = exts.Substring(1, exts.Length - 2);
                    string[] extSkillIDs = exts.Split(',');
                    List<int> ext = new List<int>();
                    for (int j = 0; j < extSkillIDs.Length; j++)
                    {
                        int extStr = int.Parse(extSkillIDs[j]);
                        ext.Add(extStr);
                    }
                    // A later row with the same entityID replaces the earlier list.
                    extIDs[item.entityID] = ext;
                }
            }
        }

        public static List<int> GetExtIdByEntityID(uint entityID)
        {
            // The bound check stops out-of-range IDs from throwing; an entity with no configured
            // extra skills gets null, the same as before loading.
            if (extIDs != null && entityID < extIDs.Length)
            {
                int toID = (int)entityID;
                return extIDs[toID];
            }
            return null;
        }

        private static void ExpInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] aa = oj as byte[];

            CharactorExpECont_Assemble config = ProtobufTool.PDeserialize<CharactorExpECont_Assemble>(aa);
            charactorExpInfoList = config.charactorExpEContList;
            InitExpInfoDic();
            // Completion is signalled only on this path; the null-payload branch above returns
            // without calling it.
            onFinish(true);

        }

        private static void InitExpInfoDic()
        {
            charactorExpInfoDict = new Dictionary<uint, CharactorExpECont>();
            for (int i = 0; i < charactorExpInfoList.Count; i++)
            {
                CharactorExpECont aItem = charactorExpInfoList[i];
                charactorExpInfoDict[aItem.lvl] = aItem;
            }
        }

        public static ulong GetMaxExpByLevel(int level)
        {
            // A negative level wraps to a large uint key that misses, so the result is 0.
            uint tKey = (uint)level;
            if (charactorExpInfoDict != null && charactorExpInfoDict.ContainsKey(tKey))
            {
                return charactorExpInfoDict[tKey].expmax;
            }
            return 0;

        }

        public static CharactorBaseInfoECont GetBaseInfoByTypeID(int id)
        {
            uint tKey = (uint)id;
            if (charactorBaseInfoDict != null && charactorBaseInfoDict.ContainsKey(tKey))
            {
                return charactorBaseInfoDict[tKey];
            }
            return null;
        }

        public static ModelInfoECont GetModelInfoByTypeID(int id)
        {
            // Resolution takes two steps, from the base row's model field to MonsterTable's model
            // lookup, and both tables must be loaded or the result is null.
            if (charactorBaseInfoDict == null || MonsterTable.ModelDict == null)
                return null;
            uint tKey = (uint)id;

            if (charactorBaseInfoDict.ContainsKey(tKey))
            {
                uint modelID = charactorBaseInfoDict[tKey].model;
                ModelInfoECont reUse = MonsterTable.GetModelInfoByID(modelID);
                return reUse;
            }
            return null;
        }
    }
}
