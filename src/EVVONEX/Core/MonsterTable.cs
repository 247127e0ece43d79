/*
 * Loads three tables in a fixed chain: the monster table, then the attribute-rule table, then the
 * model-info table. Each callback builds its dictionary before requesting the next table. onFinish
 * fires only after the third stage, and a null result at any stage stops the chain without calling
 * it, while dictionaries already built stay usable. Lookups go from a monster ID to its row, from
 * that row's model field to a model row, and from its constName string to an integer array.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class MonsterTable
    {
        private const string modelInfoPath = "modelinfoecont";
        private const string monsterInfoPath = "monsterecont";
        private const string attrregularPath = "attrregularecont";
        
        /// <summary>
        /// Each dictionary is keyed by row id and stays null until its stage of the chain has run.
        /// </summary>
        private static Dictionary<uint, CusProtobuf.MonsterECont> monsterDict;
        private static Dictionary<uint, CusProtobuf.AttrRegularECont> attrRegularDict;
        private static Dictionary<uint, CusProtobuf.ModelInfoECont> modelDict;
        private static Action<bool> onFinish;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path =PathManager.ExcelPath(monsterInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, MonsterInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }
        /// <summary>
        /// Returns the live dictionary, which is null until the last stage finishes.
        /// </summary>
        public static Dictionary<uint, CusProtobuf.ModelInfoECont> ModelDict { get { return modelDict; } }
        private static void MonsterInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.MonsterECont_Assemble monsterInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.MonsterECont_Assemble>(bytes);
            List<CusProtobuf.MonsterECont> monsterEContList = monsterInfo.monsterEContList;
            // Built before the next request, so monster lookups work even if a later stage fails.
            InitMonstDict(monsterEContList);

            string apath = PathManager.ExcelPath(attrregularPath);
            ExlDataRequest arequest = new ExlDataRequest(apath, AttrregularLoaded);
            // The next stage is requested only from inside this callback, which fixes the order:
            // monster, then attribute rule, then model.
            ExlDataManger.Instance.RequestExlData(arequest);
        }

        private static void InitMonstDict(List<CusProtobuf.MonsterECont> monsterEContList)
        {
            monsterDict = new Dictionary<uint, CusProtobuf.MonsterECont>();
            for (int i = 0; i < monsterEContList.Count; i++)
            {
                CusProtobuf.MonsterECont monster = monsterEContList[i];
                // Indexer assignment means a later row with the same id replaces an earlier one,
                // the opposite of ModelInfoTable's first-wins rule.
                monsterDict[monster.id] = monster;
            }
        }

        private static void AttrregularLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.AttrRegularECont_Assemble attrregularInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.AttrRegularECont_Assemble>(bytes);
            List<CusProtobuf.AttrRegularECont> attrRegularList = attrregularInfo.attrRegularEContList;
            InitAttrDict(attrRegularList);

            string apath = PathManager.ExcelPath(modelInfoPath);
            ExlDataRequest arequest = new ExlDataRequest(apath, ModelInfoLoaded);
            ExlDataManger.Instance.RequestExlData(arequest);
        }

        private static void InitAttrDict(List<CusProtobuf.AttrRegularECont> attrRegularList)
        {
            attrRegularDict = new Dictionary<uint, CusProtobuf.AttrRegularECont>();
            for (int i = 0; i < attrRegularList.Count; i++)
            {
                CusProtobuf.AttrRegularECont attrRegular = attrRegularList[i];
                attrRegularDict[attrRegular.id] = attrRegular;
            }
        }


        private static void ModelInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.ModelInfoECont_Assemble modelInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.ModelInfoECont_Assemble>(bytes);
            List<CusProtobuf.ModelInfoECont> modelList = modelInfo.modelInfoEContList;
            InitModelDict(modelList);

            // This is the only place onFinish is invoked, so completion means all three
            // dictionaries were built.
            onFinish(true);
        }

        private static void InitModelDict(List<CusProtobuf.ModelInfoECont> modelList)
        {
            modelDict = new Dictionary<uint, CusProtobuf.ModelInfoECont>();
            for (int i = 0; i < modelList.Count; i++)
            {
                CusProtobuf.ModelInfoECont model = modelList[i];
                modelDict[model.id] = model;
            }
        }

        public static CusProtobuf.MonsterECont GetMonsEContByID(int id)
        {
            // Negative ids wrap on the cast, so -1 becomes 4294967295, and then normally find
            // nothing.
            uint longid = (uint)id;
            if ((monsterDict != null) && (monsterDict.ContainsKey(longid)))
            {
                return monsterDict[longid];
            }
            return null;
        }

        public static CusProtobuf.ModelInfoECont GetModelInfoByMonsterID(int id)
        {
            uint longid = (uint)id;
            if ((monsterDict != null) && (monsterDict.ContainsKey(longid)))
            {
                CusProtobuf.MonsterECont ms = monsterDict[longid];
                uint modelid = ms.model;
                // Null here means either an unknown monster or a monster whose model id is missing
                // from modelDict; callers cannot tell which.
                CusProtobuf.ModelInfoECont modelInfo = GetModelInfoByID(modelid);
                return modelInfo;
            }
            return null;
        }

        public static CusProtobuf.ModelInfoECont GetModelInfoByID(uint id)
        {
            uint longid = id;
            if ((modelDict != null) && (modelDict.ContainsKey(longid)))
            {
                return modelDict[longid];
            }
            return null;
        }

        public static int[] GetSpecailNameArray(int id)
        {
            CusProtobuf.MonsterECont monst = GetMonsEContByID(id);
            if (monst == null)
            {
                return null;
            }

            // A null or empty constName gives null rather than an empty array.
            if (string.IsNullOrEmpty(monst.constName))
            {
                return null;
            }
            string privityStr = monst.constName;
            // Removes every bracket anywhere in the text, so "[3,7]" yields {3, 7}. A value of
            // "[]" passes the empty check but leaves one empty element that int.Parse rejects.
            privityStr = privityStr.Replace("[", string.Empty);
            privityStr = privityStr.Replace("]", string.Empty);
            string[] strArr = privityStr.Split(',');
            int[] idArr = new int[strArr.Length];
            for (int i = 0; i < strArr.Length; i++)
            {
                idArr[i] = int.Parse(strArr[i]);
            }
            return idArr;
        }
    }
}
