/*
 * Loads the scene effect table into a static list and offers two views of a row by id: the raw
 * row, or a BindArtEffectVO built from the row's name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace EVVONEX
{
    namespace Core
    {
        public class SceneFxTable
        {
            const string fxInfoPath = "scenefxecont";

            static List<CusProtobuf.SceneFxECont> fxInfoList; 

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(fxInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, BaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void BaseInfoLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    // Null data is only logged; the list stays null and onFinish does not fire.
                    CustomDebug.Log("text为空");
                    return;
                }

                byte[] buffer = oj as byte[];
                CusProtobuf.SceneFxECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.SceneFxECont_Assemble>(buffer) as CusProtobuf.SceneFxECont_Assemble;
                fxInfoList = content.sceneFxEContList;

                onFinish(true);
            }

            /// <summary>
            /// Returns the first row whose id matches, or null if none does or the table has not
            /// loaded.
            /// </summary>
            static public CusProtobuf.SceneFxECont GetSceneFxEContByID(int id)
            {
                if (fxInfoList == null)
                {
                    return null;
                }

                for (int i = 0; i < fxInfoList.Count; ++i)
                {
                    CusProtobuf.SceneFxECont info = fxInfoList[i];
                    if (info.id == id)
                    {
                        return info;
                    }
                }
                return null;
            }

            static public BindArtEffectVO GetSceneFxInfoByID(int id)
            {
                if (fxInfoList == null)
                {
                    // The unloaded case and an unknown id both return default(BindArtEffectVO), so
                    // callers cannot tell the two apart.
                    return default(BindArtEffectVO);
                }

                for (int i = 0; i < fxInfoList.Count; ++i)
                {
                    CusProtobuf.SceneFxECont info = fxInfoList[i];
                    if (info.id == id)
                    {
                        // Every effect built from this table binds to the same fixed bone name;
                        // only effectName varies from row to row.
                        string parentBoneName = "Bip001_Spine1";
                        string effectName = info.name;
                        // castTime is Time.time at this call, not at any later use. lastTime is
                        // float.MaxValue, delayTime and both offsets are zero, and belongskillID
                        // is 0 with destoryWhenSkillFinish false.
                        BindArtEffectVO infoVO = new BindArtEffectVO()
                        {
                            isFXForTarget = false,
                            destoryWhenSkillFinish = false,
                            parentBoneName = parentBoneName,
                            effectName = effectName,
                            castTime = Time.time,
                            delayTime = 0f,
                            belongskillID = 0,
                            lastTime = float.MaxValue,
                            offsetPos = Vector3.zero,
                            offsetRot = Vector3.zero,
                            followRotate = false
                        };
                        return infoVO;
                    }
                }
                return default(BindArtEffectVO);
            }
        }
    }
}
