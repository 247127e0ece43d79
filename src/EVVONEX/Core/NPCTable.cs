/*
 * Loads the NPC table, replaces each row's title with the text TextTable returns for its txt ID,
 * and then indexes the rows by id for lookup. Titles are resolved before the dictionary is filled.
 * Because the same row objects go into it, GetNPCByID returns rows that already carry the resolved
 * title.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class NPCTable
    {
        private const string npcInfoPath = "npcecont";
        private static Dictionary<uint, CusProtobuf.NpcECont> npcDict;
        private static Action<bool> onFinish;


        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path =PathManager.ExcelPath(npcInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                // Null data is only logged, so npcDict stays null and onFinish is not called.
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.NpcECont_Assemble npcInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.NpcECont_Assemble>(bytes);
            List<CusProtobuf.NpcECont> npcList = npcInfo.npcEContList;
            CheckMulLang(npcList);
            InitBaseInfoDict(npcList);

            onFinish(true);
        }

        private static void InitBaseInfoDict(List<CusProtobuf.NpcECont> npcList)
        {
            npcDict = new Dictionary<uint, CusProtobuf.NpcECont>();
            for (int i = 0; i < npcList.Count; i++)
            {
                CusProtobuf.NpcECont npc = npcList[i];
                // A later row with the same id replaces an earlier one.
                npcDict[npc.id] = npc;
            }
        }

        public static CusProtobuf.NpcECont GetNPCByID(uint id)
        {
            uint longid = id;
            // Returns null before loading or for an unknown id.
            if ((npcDict != null) && (npcDict.ContainsKey(longid)))
            {
                return npcDict[longid];
            }
            return null;
        }


        /// <summary>
        /// Overwrites title in place on every row passed in. The text is resolved once, at load
        /// time, so stored titles keep whatever GetTextByID returned then.
        /// </summary>
        public static void CheckMulLang(List<CusProtobuf.NpcECont> npcList)
        {
            for (int i = 0; i < npcList.Count; i++)
            {
                CusProtobuf.NpcECont npc = npcList[i];
                npc.title = TextTable.GetTextByID((int)npc.txt);
            }
        }

    }
}
