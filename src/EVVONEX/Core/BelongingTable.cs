/*
 * Loads the belongings table from a protobuf payload, stores its rows, and calls the LoadData
 * callback with true once they are stored; a null payload logs and returns without calling it.
 * GetBelongsByID scans the rows linearly.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class BelongingTable
    {
        private const string belongInfoPath = "belongingsecont";
        static List<BelongingsECont> belongList;

        static Action<bool> onFinish;
       
        /// <summary>
        /// 法器表数据
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(belongInfoPath);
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

            BelongingsECont_Assemble config = ProtobufTool.PDeserialize<BelongingsECont_Assemble>(aa);
            belongList = config.belongingsEContList;
            onFinish(true);
        }

        public static BelongingsECont GetBelongsByID(uint id)
        {
            // Matches on lookingId, not an id field, and returns the first hit; belongList is read
            // without a null check, so this must only be called after loading has finished.
            for (int i = 0; i < belongList.Count; i++)
            {
                BelongingsECont item = belongList[i];
                if (item.lookingId == id)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
