/*
 * Loads the map-unlock table through ExlDataManger and keeps its rows as a list. It serves them
 * either whole or by a linear search on id, and nothing is available until the load callback has
 * stored the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class MapUnlockTable
    {
        private const string gradeInfoPath = "mapunlockecont";
        private static Action<bool> onFinish;
        private static List<CusProtobuf.MapUnlockECont> mapUnlockEContList;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path =PathManager.ExcelPath(gradeInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, MapUnlockLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void MapUnlockLoaded(string name, object oj)
        {
            // Null data is only logged and onFinish is never called.
            if (oj == null)
            {
                CustomDebug.Log("mapunlockecont为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.MapUnlockECont_Assemble mapunlockInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.MapUnlockECont_Assemble>(bytes);
            mapUnlockEContList = mapunlockInfo.mapUnlockEContList;

            onFinish(true);
        }

        public static CusProtobuf.MapUnlockECont GetMapUnlockByID(int mapid)
        {
            // Returns null before any successful load.
            if (mapUnlockEContList == null) { return null; }
            int count = mapUnlockEContList.Count;
            for (int i = 0; i < count; i++)
            {
                CusProtobuf.MapUnlockECont data = mapUnlockEContList[i];
                // The first row with a matching id wins.
                if (data.id == mapid)
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Exposes the stored list itself, so changes made by callers affect later lookups.
        /// </summary>
        public static List<CusProtobuf.MapUnlockECont> MapUnlockEContList { get { return mapUnlockEContList; } }

    }
}
