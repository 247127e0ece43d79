/*
 * Loads the mount-model table through ExlDataManger into a list. It then answers lookups by mount
 * id and collects the distinct entity IDs of all mounts; both return null before a successful
 * load.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class MountTable
    {
        private const string mountInfoPath = "mountmodelecont";

        private static List<CusProtobuf.MountModelECont> mountModelInfoList;
        private static Action<bool> onFinish;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(mountInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            // Null data is logged and onFinish is not called.
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.MountModelECont_Assemble mountModelInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.MountModelECont_Assemble>(bytes);
            mountModelInfoList = mountModelInfo.mountModelEContList;
            onFinish(true);
        }

        public static CusProtobuf.MountModelECont GetMountModelByID(int mountid)
        {
            if (mountModelInfoList == null) { return null; }
            for (int i = 0; i < mountModelInfoList.Count; i++)
            {
                CusProtobuf.MountModelECont data = mountModelInfoList[i];
                // Linear search; the first row with a matching id wins.
                if (data.id == mountid)
                {
                    return data;
                }
            }
            return null;
        }

        /// <summary>
        /// Builds a new list on each call, keeping each entityID once in first-seen order.
        /// List.Contains makes this quadratic in the row count.
        /// </summary>
        public static List<uint> GetMountAllModels()
        {
            if (mountModelInfoList == null) { return null; }
            List<uint> result = new List<uint>();
            for (int i = 0; i < mountModelInfoList.Count; i++)
            {
                CusProtobuf.MountModelECont data = mountModelInfoList[i];
                uint entityID = data.entityID;
                if (!result.Contains(entityID))
                {
                    result.Add(entityID);
                }
            }
            return result;
        }
    }
}
