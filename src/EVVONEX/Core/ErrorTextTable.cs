/*
 * Loads the error-content table and maps each error id to a text id. GetFinalShowTextByID then
 * turns that text id into a display string through TextTable. LoadData stores the callback and
 * queues the request with ExlDataManger. BaseInfoLoaded builds the lookup and reports completion.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class ErrorTextTable
    {

        static Dictionary<uint, ErrECont> textDict;
        static Action<bool> onFinish;

        const string npcInfoPath = "errecont";


        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string url = PathManager.ExcelPath (npcInfoPath);
            ExlDataRequest req = new ExlDataRequest (url, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData (req);
        }

        /// <summary>
        /// Builds a new textDict on each load, and Dictionary.Add throws if two rows share an id.
        /// On null data it logs and returns without calling onFinish.
        /// </summary>
        static void BaseInfoLoaded(string name, object oj)
        {

            if (oj == null)
            {
                CustomDebug.Log ("text为空");
                return;
            }
			byte[] data = oj as byte[];
			ErrECont_Assemble tempStruct = Net.ProtobufTool.PDeserialize<ErrECont_Assemble> (data);
			textDict = new Dictionary<uint, ErrECont> ();
			List<ErrECont> storys = tempStruct.errEContList;
			for (int i = 0; i < storys.Count; i++)
			{
				ErrECont nowStory = storys [i];
				textDict.Add (nowStory.id, nowStory);
			}
            onFinish(true);
        }


        /// <summary>
        /// Returns 0 both before loading and for unknown ids. A negative id wraps on the uint cast,
        /// so -1 becomes 4294967295.
        /// </summary>
        static public uint GetTextByID(int id)
        {
            if (textDict == null)
            {
                return 0;
            }
            uint uiid = (uint)id;
            if (textDict.ContainsKey(uiid))
            {
                return textDict[uiid].text;
            }
            return 0;
        }

        /// <summary>
        /// If error 12 holds text id 3001, the result is TextTable's string for 3001. An unknown
        /// error looks up text id 0 instead.
        /// </summary>
        static public string GetFinalShowTextByID(int id)
        {
            uint textid = GetTextByID (id);
            string finalShowText = TextTable.GetTextByID ((int)textid);
            return finalShowText;
        }

    }
}
