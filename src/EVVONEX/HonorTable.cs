/*
 * Loads the honor table into a static list and maps an honor id to its icon id.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace EVVONEX
{
    namespace Core
    {
        public class HonorTable
        {
            const string honorecontPath = "honorecont";

            static List<CusProtobuf.HonorECont> honorInfoList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(honorecontPath);
                ExlDataRequest req = new ExlDataRequest(path, HonorInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void HonorInfoLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    // Null data is only logged; the list stays null and onFinish is not called.
                    CustomDebug.Log("honor text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.HonorECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.HonorECont_Assemble>(buffer) as CusProtobuf.HonorECont_Assemble;
                honorInfoList = content.honorEContList;

                onFinish(true);
            }

            // 获取成就图标
            static public int GetHonorIcon(int id) 
            {
                // Returns 0 both before loading and for an unknown id, so a caller cannot tell
                // these cases apart from a row whose icon is 0.
                if (honorInfoList == null)
                {
                    return 0;
                }
                for (int i = 0; i < honorInfoList.Count; ++i)
                {
                    CusProtobuf.HonorECont info = honorInfoList[i];
                    if (info.id == id)
                    {
                        // The icon field is cast to int, and the first row with a matching id
                        // wins.
                        return (int)info.icon;
                    }
                }
                
                return 0;
            }
            
        }//class
    }

}
