/*
 * Loads the text table and serves strings by text id. LoadData queues the request with
 * ExlDataManger. BaseInfoLoaded stores the rows, builds the id lookup and then reports completion.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class TextTable
    {

        static List<TextECont> textList;	//文本数据
        static Action<bool> onFinish;
        static Dictionary<uint,TextECont> textDic; 

        const string npcInfoPath = "textecont";


        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string url = PathManager.ExcelPath (npcInfoPath);
            ExlDataRequest req = new ExlDataRequest (url, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData (req);
        }

        static void BaseInfoLoaded(string name, object oj)
        {
            // On null data it logs and returns without calling onFinish.
            if (oj == null)
            {
                CustomDebug.Log ("text为空");
                return;
            }
			byte[] data = oj as byte[];
			TextECont_Assemble tempStruct = Net.ProtobufTool.PDeserialize<TextECont_Assemble> (data);
            textList = tempStruct.textEContList;
            InitTextDic();
            onFinish(true);
        }
        

        /// <summary>
        /// Returns the simpleChinese field, or null before loading and for unknown ids.
        /// </summary>
        static public string GetTextByID(int id)
        {
            if (textDic == null)
            {
                return null;
            }
            if (textDic.ContainsKey((uint)id))
            {
                return textDic[(uint)id].simpleChinese; //中文
            }
            return null;
        }

        /// <summary>
        /// Uses the indexer rather than Add, so a repeated id keeps the last row instead of
        /// throwing.
        /// </summary>
        static private void InitTextDic()
        {
            textDic = new Dictionary<uint, TextECont>();
            for (int i = 0; i < textList.Count; i++)
            {
                TextECont temp = textList[i];
                textDic[temp.id] = temp;
            }
        }
        
    }
}
