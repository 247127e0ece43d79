/*
 * Loads the morph table and then the morph-skill table in sequence. Morph rows are kept in a
 * dictionary by id, and each skill row's bracketed ID list becomes an int array keyed by id. The
 * skill request is made only from the first callback, and onFinish runs only after both stages are
 * parsed; a null result at either stage stops without calling it. Public lookups return null, or
 * transparent black for colours, while the data they need is absent.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class MorphTable
    {
        private const string morphInfoPath = "morphecont";
        private const string morphSkillPath = "morphskillecont";

        private static Dictionary<uint, CusProtobuf.MorphECont> morphInfoDict;
        private static List<CusProtobuf.MorphSkillECont> morphSkillList;
        private static Action<bool> onFinish;

        /// <summary>
        /// Maps a skill row id to its parsed skill IDs; null until the second stage completes.
        /// </summary>
        private static Dictionary<int, int[]> tranSkillsIDsDic;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(morphInfoPath);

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
            byte[] bytes = oj as byte[];
            CusProtobuf.MorphECont_Assemble morphInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.MorphECont_Assemble>(bytes);
            List<CusProtobuf.MorphECont> morphInfoList = morphInfo.morphEContList;
            InitBaseInfoDict(morphInfoList);
            // Chaining here guarantees morphInfoDict exists before skill data is parsed or
            // onFinish is reported.
            LoadSkillData();
        }

        private static void InitBaseInfoDict(List<CusProtobuf.MorphECont> morphInfoList)
        {
            morphInfoDict = new Dictionary<uint, CusProtobuf.MorphECont>();
            for (int i = 0; i < morphInfoList.Count; i++)
            {
                CusProtobuf.MorphECont morph = morphInfoList[i];
                // A later row with the same id overwrites an earlier one.
                morphInfoDict[morph.id] = morph;
            }
        }

        private static void LoadSkillData()
        {
            string path = PathManager.ExcelPath(morphSkillPath);
            ExlDataRequest request = new ExlDataRequest(path, MorphSkillLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void MorphSkillLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.MorphSkillECont_Assemble morphSkill = Net.ProtobufTool.PDeserialize<CusProtobuf.MorphSkillECont_Assemble>(bytes);
            morphSkillList = morphSkill.morphSkillEContList;

            AnalyseMorphSkill();
            if (onFinish != null)
            {
                onFinish(true);
            }
        }

        private static void AnalyseMorphSkill()
        {
            // The local reads back, through the accessor, the field just assigned.
            List<CusProtobuf.MorphSkillECont> morphSkillList = GetMorphSkillEContList();
            tranSkillsIDsDic = new Dictionary<int, int[]>();
            for (int i = 0; i < morphSkillList.Count; i++)
            {
                CusProtobuf.MorphSkillECont data = morphSkillList[i];
                int id = (int)data.id;
                string skillIds = data.skill;
                // Strips the outer characters, so "[1001,1002]" becomes {1001, 1002}. Every row
                // needs a skill string of at least two characters with numeric entries, or the
                // parse throws and onFinish is skipped.
                skillIds = skillIds.Substring(1, skillIds.Length - 2);
                string[] skillArr = skillIds.Split(',');
                int[] skillIdArr = new int[skillArr.Length];
                for (int j = 0; j < skillArr.Length; j++)
                {
                    string str = skillArr[j];
                    skillIdArr[j] = int.Parse(str);
                }
                // Here the first row for an id wins, unlike the overwrite rule for morph rows.
                if (!tranSkillsIDsDic.ContainsKey(id))
                {
                    tranSkillsIDsDic.Add(id, skillIdArr);
                }
            }
        }

        /// <summary>
        /// 通过变身ID取得对应变身的浅层数据
        /// </summary>
        /// <param name="id">变身ID</param>
        /// <returns></returns>
        public static CusProtobuf.MorphECont GetMorphConfigByID(int id)
        {
            if (morphInfoDict == null) { return null; }
            uint uID = (uint)id;
            if (morphInfoDict.ContainsKey(uID))
            {
                return morphInfoDict[uID];
            }
            return null;
        }

        /// <summary>
        /// 通过变身ID取得对应变身的颜色
        /// </summary>
        /// <param name="id">变身ID</param>
        /// <returns></returns>
        public static Color GetMorphColorByID(int id)
        {
            if (morphInfoDict == null) { return new Color(0, 0, 0, 0); }
            CusProtobuf.MorphECont data = GetMorphConfigByID(id);
            if (data != null)
            {
                float r = (float)data.valueR;
                float g = (float)data.valueG;
                float b = (float)data.valueB;
                float a = (float)data.valueA;
                // Channels are stored as 0 to 255 and scaled to Unity's 0 to 1 range, so 255, 128,
                // 0, 255 becomes about (1, 0.502, 0, 1). Nothing here clamps values above 255.
                float newR = r / 255;
                float newG = g / 255;
                float newB = b / 255;
                float newA = a / 255;
                return new Color(newR, newG, newB, newA);
            }
            // A missing id gives the same transparent black as an unloaded table.
            return new Color(0, 0, 0, 0);
        }

        /// <summary>
        /// 通过变身ID取得对应变身技能的ID数组。
        /// </summary>
        /// <param name="id">变身ID</param>
        /// <returns></returns>
        public static int[] GetMorphSkillByID(int id)
        {
            if (tranSkillsIDsDic == null) { return null; }
            if (tranSkillsIDsDic.ContainsKey(id))
            {
                // Returns the cached array itself, so changing its elements changes what later
                // callers receive.
                return tranSkillsIDsDic[id];
            }
            return null;
        }

        public static List<CusProtobuf.MorphSkillECont> GetMorphSkillEContList()
        {
            // Null until the skill stage has loaded.
            return morphSkillList;
        }
    }
}
