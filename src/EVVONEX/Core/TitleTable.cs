/*
 * Loads the title detail table and serves rows by id. LoadData creates an empty dictionary and
 * queues the request; BaseInfoLoaded fills it and reports completion.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class TitleTable
    {

        static Dictionary<uint, TitleDetailECont> guideDict;	//称号数据
        static Action<bool> onFinish;

        const string titleInfoPath = "titledetailecont";


        public static void LoadData(Action<bool> finish)
        {
            // Created before data arrives, so lookups made during loading return null instead of
            // failing.
            guideDict = new Dictionary<uint, TitleDetailECont> ();
            onFinish = finish;
            string url = PathManager.ExcelPath (titleInfoPath);
            ExlDataRequest req = new ExlDataRequest (url, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData (req);
        }

        static void BaseInfoLoaded(string name, object oj)
        {

            if (oj == null)
            {
                CustomDebug.Log ("text为空");
                return;
            }
			byte[] data = oj as byte[];
			TitleDetailECont_Assemble tempStruct = Net.ProtobufTool.PDeserialize<TitleDetailECont_Assemble> (data);
			List<TitleDetailECont> storys = tempStruct.titleDetailEContList;
			for (int i = 0; i < storys.Count; i++)
			{
				TitleDetailECont nowStory = storys [i];
				// Add throws if two rows share an id.
				guideDict.Add (nowStory.id, nowStory);
			}
            // onFinish may be null; the dictionary is still filled.
            if (onFinish != null)
            {
                onFinish(true);
            }
        }

        /// <summary>
        /// Returns null for unknown ids and before LoadData has run.
        /// </summary>
        static public TitleDetailECont GetTitleDataByID(uint id)
        {
            if (guideDict != null && guideDict.ContainsKey (id))
            {
                return guideDict [id];
            }
            return null;
        }

    }
}
