/*
 * Loads the dup configuration table through ExlDataManger and serves lookups over it from static
 * state. LoadData stores the finish callback and queues a request for the file. When the bytes
 * arrive, BaseInfoLoaded deserializes them into dupBaseInfoList and reports success. Both lookups
 * return null until that list is set, so they are only useful after the callback has fired.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class DupTable
        {
            const string dupBaseInfoPath = "dupconfigecont";

            static List<CusProtobuf.DupConfigECont> dupBaseInfoList;

            /// <summary>
            /// There is one shared slot for the callback. Calling LoadData again before the data
            /// arrives replaces it, so the earlier callback is never invoked.
            /// </summary>
            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(dupBaseInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, BaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void BaseInfoLoaded(string name, object oj)
            {
                // On null data the method logs and returns without calling onFinish, so the list
                // stays unset and the caller is never told.
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.DupConfigECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.DupConfigECont_Assemble>(buffer) as CusProtobuf.DupConfigECont_Assemble;
                dupBaseInfoList = content.dupConfigEContList;
                onFinish(true);
            }

            static public CusProtobuf.DupConfigECont GetDupConfigByID(int dupid) 
            {
                if (dupBaseInfoList == null)
                {
                    return null;
                }
                // A linear scan returns the first row with a matching id, so any later row with
                // the same id is never reached.
                for (int i = 0; i< dupBaseInfoList.Count; ++i)
                {
                    CusProtobuf.DupConfigECont info = dupBaseInfoList[i];
                    if (info.id == dupid)
                    {
                        return info;
                    }
                }
                return null;
            }

            public static CusProtobuf.DupConfigECont GetNewUserDupConfig()
            {
                if (dupBaseInfoList == null)
                {
                    return null;
                }
                for (int i = 0; i < dupBaseInfoList.Count; ++i)
                {
                    CusProtobuf.DupConfigECont info = dupBaseInfoList[i];
                    // Picks the first row in table order whose dupType is 3, or returns null if
                    // none matches.
                    if (info.dupType == 3)
                    {
                        return info;
                    }
                }
                return null;
            }
        }
    }
}
