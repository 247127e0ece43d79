/*
 * Loads the guide condition table through ExlDataManger into a static list and serves it either by
 * id or as a whole.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class GuideTable
        {
            const string npcInfoPath = "guideconditionecont";

            static List<CusProtobuf.GuideConditionECont> guideList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish) 
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(npcInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, BaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void BaseInfoLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    // Null data is logged and dropped; guideList stays unset and onFinish does not
                    // fire.
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.GuideConditionECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.GuideConditionECont_Assemble>(buffer) as CusProtobuf.GuideConditionECont_Assemble;
                guideList = content.guideConditionEContList;

                onFinish(true);
            }

            /// <summary>
            /// Call this only after loading, because the scan reads guideList.Count with no null
            /// check. Returns the first row whose id matches, or null.
            /// </summary>
            static public CusProtobuf.GuideConditionECont GetGuideConditionByID(uint id)
            {
                for (int i = 0; i < guideList.Count; ++i)
                {
                    CusProtobuf.GuideConditionECont info = guideList[i];
                    if (info.id == id)
                    {
                        return info;
                    }
                }
                return null;
            }

            static public List<CusProtobuf.GuideConditionECont> GetAllGuideCondition()
            {
                // Returns the live list itself, or null before loading, so callers share the
                // table's rows and can alter them.
                return guideList;
            }
        }
    }
}
