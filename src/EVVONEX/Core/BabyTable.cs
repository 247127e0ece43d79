/*
 * Loads the baby config tables in sequence, the base table and then the stage table, and serves
 * lookups from the stored row lists. LoadData keeps the finish callback, the base callback stores
 * its rows and requests the stage table, and only the stage callback calls the finish callback
 * with true. A null payload at either step logs and stops the chain without calling it. Lookups
 * scan the lists linearly and return null before loading.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class BabyTable
    {
        private const string baseInfoPath = "babybaseecont";
        private const string babyStageInfoPath = "babystageecont";
        static List<BabyBaseECont> babyBaseInfoList;
        static List<BabyStageECont> babyStageList;

        static Action<bool> onFinish;
 
        /// <summary>
        /// 载入宝宝基础配置表数据  
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(baseInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, babyBaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);

        }
        private static void babyBaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] aa = oj as byte[];

            BabyBaseECont_Assemble config = ProtobufTool.PDeserialize<BabyBaseECont_Assemble>(aa);
            babyBaseInfoList = config.babyBaseEContList;
            string path = PathManager.ExcelPath(babyStageInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, babyStageLoaded);
            ExlDataManger.Instance.RequestExlData(request);

        }

        private static void babyStageLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] aa = oj as byte[];

            BabyStageECont_Assemble config = ProtobufTool.PDeserialize<BabyStageECont_Assemble>(aa);
            babyStageList = config.babyStageEContList;
            onFinish(true);
        }

        //这玩意儿其实只有一条
        public static BabyBaseECont GetBaseBabyConfig()
        {
            // Only the first row is ever read; an unloaded or empty list gives null.
            if (babyBaseInfoList != null && babyBaseInfoList.Count > 0)
            {
                BabyBaseECont item = babyBaseInfoList[0];
                return item;
            }
            return null;
        }

        public static BabyStageECont GetBabyStageByID(uint id)
        {
            if (babyStageList == null)
            {
                return null;
            }
            // Returns the first row whose id matches, so any later row with the same id is never
            // reached.
            for (int i = 0; i < babyStageList.Count; i++)
            {
                BabyStageECont item = babyStageList[i];
                if (item.id == id)
                {
                    return item;
                }
            }
            return null;
        }

        public static List<uint> GetbabyAllModels()
        {
            if (babyStageList == null)
            {
                return null;
            }
            // Collects distinct entityId values in first-seen order, e.g. stages with entityIds 5,
            // 5, 7 give [5, 7].
            List<uint> allModels = new List<uint>();
            for (int i = 0; i < babyStageList.Count; i++)
            {
                BabyStageECont item = babyStageList[i];
                if (!allModels.Contains(item.entityId))
                {
                    allModels.Add(item.entityId);
                }
            }
            return allModels;
        }
    }
}
