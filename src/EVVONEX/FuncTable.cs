/*
 * Loads the function table through ExlDataManger into a static list and looks up rows by id once
 * the list has arrived.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class FuncTable
        {
            const string baseInfoPath = "funcecont";

            static List<CusProtobuf.FuncECont> funcList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(baseInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, FuncInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void FuncInfoLoaded(string name, object oj)
            {
                // A null result is only logged; funcList stays unset and onFinish is not called.
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.FuncECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.FuncECont_Assemble>(buffer) as CusProtobuf.FuncECont_Assemble;
                funcList = content.funcEContList;

                onFinish(true);
            }

            /// <summary>
            /// Requires FuncInfoLoaded to have run first, because the scan reads funcList.Count
            /// without checking it for null. Returns the first row with the given id, or null.
            /// </summary>
            static public CusProtobuf.FuncECont GetFuncConfigByID(uint id) 
            {
                for (int i = 0; i< funcList.Count; ++i)
                {
                    CusProtobuf.FuncECont info = funcList[i];
                    if (info.id == id)
                    {
                        return info;
                    }
                }
                return null;
            }
        }
    }
}
