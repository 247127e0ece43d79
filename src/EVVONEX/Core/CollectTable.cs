/*
 * Loads the collect table from a protobuf payload, keeps its rows, and calls the LoadData callback
 * with true once they are stored; a null payload logs and leaves the callback uncalled.
 * GetCollectByID returns the first row with the matching id.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class CollectTable
    {
        private const string collectInfoPath = "collectecont";
        static List<CollectECont> collectList;

        static Action<bool> onFinish;
     
        /// <summary>
        /// 收集表数据
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(collectInfoPath);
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

            CollectECont_Assemble config = ProtobufTool.PDeserialize<CollectECont_Assemble>(aa);
            collectList = config.collectEContList;
            onFinish(true);
        }

        public static CollectECont GetCollectByID(uint id)
        {
            // collectList is read without a null check, so this is valid only after loading has
            // finished; it returns null when no row matches.
            for (int i = 0; i < collectList.Count; i++)
            {
                CollectECont item = collectList[i];
                if (item.id == id)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
