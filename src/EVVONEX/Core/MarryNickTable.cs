/*
 * Loads the nickname table and resolves a row's nickName text ID through TextTable into a format
 * string whose placeholder is ready for string.Format.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class MarryNickTable
    {
        private static Action<bool> onFinish;

        private const string weddingNickName = "nicknameecont";
        private static List<CusProtobuf.NickNameECont> nickNameEContList;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path =PathManager.ExcelPath(weddingNickName);
            ExlDataRequest request = new ExlDataRequest(path, OnWeddingNickLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void OnWeddingNickLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.NickNameECont_Assemble weddingNickInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.NickNameECont_Assemble>(bytes);
            nickNameEContList = weddingNickInfo.nickNameEContList;

            onFinish(true);
        }

        /// <summary>
        /// Requires a completed load: nickNameEContList is null before it, and the loop would then
        /// throw.
        /// </summary>
        public static string GetNickNameECont(int id)
        {
            string result = string.Empty;
            for (int i = 0; i < nickNameEContList.Count; i++)
            {
                CusProtobuf.NickNameECont nickNameInfo = nickNameEContList[i];
                // The loop has no break, so when several rows share an id the last one wins; no
                // match gives an empty string.
                if (nickNameInfo.id == id)
                {
                    string strText=TextTable.GetTextByID((int)nickNameInfo.nickName);
                    // Turns a "%s" placeholder into "{0}", so "A%sB" becomes "A{0}B" and can be
                    // passed to string.Format.
                    strText=strText.Replace("%s","{0}");
                    result = strText;
                }
            }
            return result;
        }
    }
}
