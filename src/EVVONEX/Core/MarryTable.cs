/*
 * Loads the wedding-cheer table through ExlDataManger into a list and returns the first row whose
 * id matches. Lookups are only valid once the load callback has run.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class MarryTable
    {
        private static Action<bool> onFinish;

        private const string weddingCheerName = "weddingcheerecont";
        private static List<CusProtobuf.WeddingCheerECont> weddingCheerEContList;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path =PathManager.ExcelPath(weddingCheerName);
            ExlDataRequest request = new ExlDataRequest(path, OnWeddingCheerLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void OnWeddingCheerLoaded(string name, object oj)
        {
            // Null data is logged and onFinish is not called, leaving the list null.
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.WeddingCheerECont_Assemble weddingCheerInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.WeddingCheerECont_Assemble>(bytes);
            weddingCheerEContList = weddingCheerInfo.weddingCheerEContList;

            onFinish(true);
        }

        public static CusProtobuf.WeddingCheerECont GetWeddingCheerECont(int id)
        {
            // There is no null check on the list, so calling this before a successful load throws;
            // a missing id returns null.
            for (int i = 0; i < weddingCheerEContList.Count; i++)
            {
                CusProtobuf.WeddingCheerECont weddingInfo = weddingCheerEContList[i];
                if (weddingInfo.id == id)
                {
                    return weddingInfo;
                }
            }
            return null;
        }
    }
}
