/*
 * Loads the UI effect table and then the footmark effect table, requesting the second from the
 * first one's callback, so onFinish fires only after both lists are set. Besides lookups by id, it
 * lists distinct effect names. It also turns a UI effect row into a screen position: GetAnchorPos
 * picks one of nine anchor points on the screen, optionally inset for a banner, and
 * ChangeInfoToPos adds the row's offset scaled by the UI root factor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class FxTable
        {
            const string fxInfoPath = "uifxecont";
            const string footPrintfxInfoPath = "footmarkfxecont";

            static List<CusProtobuf.UIFxECont> fxInfoList;
            static List<CusProtobuf.FootMarkFxECont> footMarkList;

            /// <summary>
            /// The same callback serves both load steps; a null result at either step stops the
            /// chain before it is called.
            /// </summary>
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
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.UIFxECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.UIFxECont_Assemble>(buffer) as CusProtobuf.UIFxECont_Assemble;
                fxInfoList = content.uIFxEContList;

                // This call is reached only when the UI effect data was non-null, so footMarkList
                // stays null otherwise.
                LoadFootmark();
            }

            static void LoadFootmark()
            {
                string path = PathManager.ExcelPath(footPrintfxInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, FootMarkInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void FootMarkInfoLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.FootMarkFxECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.FootMarkFxECont_Assemble>(buffer) as CusProtobuf.FootMarkFxECont_Assemble;
                footMarkList = content.footMarkFxEContList;
                
                onFinish(true);
            }

            static public CusProtobuf.UIFxECont GetBaseInfoByTypeID(int id)
            {
                if (fxInfoList == null)
                {
                    return null;
                }
                for (int i = 0; i < fxInfoList.Count; ++i)
                {
                    CusProtobuf.UIFxECont info = fxInfoList[i];
                    if (info.id == id)
                    {
                        return info;
                    }
                }
                return null;
            }

            static public List<string> GetFxList()
            {
                if (fxInfoList == null)
                {
                    return null;
                }
                List<string> list = new List<string>();
                for (int i = 0; i  < fxInfoList.Count; ++i)
                {
                    CusProtobuf.UIFxECont config = fxInfoList[i];
                    // Rows that are null or have zero duration are left out; each remaining
                    // fx_cn_a name is added once, in table order.
                    if (config == null || config.duration == 0)
                    {
                        continue;
                    }
                    string name = config.fx_cn_a;
                    if (!list.Contains(name))
                    {
                        list.Add(name);
                    }
                }
                return list;
            }


            /// <summary>
            /// Expects a non-null row. For example, anchorType 2 on a 1920x1080 screen without a
            /// banner gives an anchor of (1920, 1080). An offset of posx -100 and posy -50 with a
            /// scale of 1.5 adds (-150, -75), so the method returns (1770, 1005).
            /// </summary>
            static public Vector2 ChangeInfoToPos(CusProtobuf.UIFxECont info)
            {
                uint type = info.anchorType;
                Vector2 anchor = GetAnchorPos(type);
                // Only the offset is scaled; the anchor is already in screen pixels.
                float scale = UI.UIRoot.ScaleFactorBaseOn720;
                Vector2 offset = new Vector2(info.posx * scale, info.posy * scale);
                Vector2 finalPos = anchor + offset;
                return finalPos;
            }

            static public CusProtobuf.FootMarkFxECont GetFootmarkByID(int id)
            {
                // Returns null both when the footmark list is missing or empty and when no row has
                // the id.
                if (footMarkList == null || footMarkList.Count == 0)
                {
                    return null;
                }

                for (int i = 0; i < footMarkList.Count; ++i)
                {
                    CusProtobuf.FootMarkFxECont config = footMarkList[i];
                    if (config.id == id)
                    {
                        return config;
                    }
                }
                return null;
            }

            /// <summary>
            /// Coordinates are in screen pixels, with y = 0 at the bottom edge and Screen.height at
            /// the top, as in Unity's Screen space. An anchorType outside 0 to 8 matches no case
            /// and yields Vector2.zero.
            /// </summary>
            static public Vector2 GetAnchorPos(uint anchorType)
            {
                Vector2 anchor = Vector2.zero;
                //计算刘海
                float start_x = 0f;
                float end_x = Screen.width;

                // With a banner, both side anchors move inward by the same fraction of the width;
                // for example, a width of 1920 and an offsetPercent of 0.05 give start_x 96 and
                // end_x 1824. The middle column keeps Screen.width * 0.5 and is unaffected.
                if (Config.hasBanner)
                {
                    start_x = Screen.width * Config.offsetPercent;
                    end_x = Screen.width - start_x;
                }
                switch (anchorType)
                {
                    case 0:
                        {
                            //LeftTop = 0
                            anchor = new Vector2(start_x, Screen.height);
                        }
                        break;
                    case 1:
                        {
                            //MidTop = 1
                            anchor = new Vector2(Screen.width * 0.5f, Screen.height);
                        }
                        break;
                    case 2:
                        {
                            //RightTop = 2
                            anchor = new Vector2(end_x, Screen.height);
                        }
                        break;
                    case 3:
                        {
                            //LeftMid = 3
                            anchor = new Vector2(start_x, Screen.height * 0.5f);
                        }
                        break;
                    case 4:
                        {
                            //MidMid = 4
                            anchor = new Vector2(Screen.width * 0.5f, Screen.height * 0.5f);
                        }
                        break;
                    case 5:
                        {
                            //RightMid = 5
                            anchor = new Vector2(end_x, Screen.height * 0.5f);
                        }
                        break;
                    case 6:
                        {
                            //LeftDown = 6
                            anchor = new Vector2(start_x, 0);
                        }
                        break;
                    case 7:
                        {
                            //MidDown = 7
                            anchor = new Vector2(Screen.width * 0.5f, 0);
                        }
                        break;
                    case 8:
                        {
                            //RightDown = 8
                            anchor = new Vector2(end_x, 0);
                        }
                        break;
                }
                return anchor;
            }
        }
    }
}
