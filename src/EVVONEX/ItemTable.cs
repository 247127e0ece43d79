/*
 * Loads the item table through ExlDataManger into a static list and derives lookups from it: a row
 * by id, and de-duplicated model id lists filtered by the type and subType columns. Only
 * GetBaseInfoByTypeID checks whether the list has loaded. The three list builders read
 * itemInfoList directly and must run after onFinish has fired.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace EVVONEX
{
    namespace Core
    {
        public class ItemTable
        {
            const string itemInfoPath = "itemecont";

            static List<CusProtobuf.ItemECont> itemInfoList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(itemInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, BaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            //Item base info
            static void BaseInfoLoaded(string name, object oj)
            {
                // On null data the method logs and returns, leaving itemInfoList null and never
                // calling onFinish.
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.ItemECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.ItemECont_Assemble>(buffer) as CusProtobuf.ItemECont_Assemble;
                itemInfoList = content.itemEContList;

                onFinish(true);
            }

            static public CusProtobuf.ItemECont GetBaseInfoByTypeID(int id)
            {
                // Returns null before loading or when no row has the id; otherwise it returns the
                // first match.
                if (itemInfoList == null)
                {
                    return null;
                }
                for (int i = 0; i < itemInfoList.Count; ++i)
                {
                    CusProtobuf.ItemECont info = itemInfoList[i];
                    if (info.id == id)
                    {
                        return info;
                    }
                }
                return null;
            }

            //通过配置表取得所有的宠物的id
            static public List<uint> GetAllPetID()
            {
                // Keeps rows with type 6 and subType 9 and reads their model string as a number.
                // For example, a model of "12" adds 12, while a non-numeric model fails TryParse
                // and is skipped. Each id appears once, in table order.
                List<uint> petIdList = new List<uint>();
                for (int i = 0; i < itemInfoList.Count; ++i)
                {
                    CusProtobuf.ItemECont info = itemInfoList[i];
                    if (info.type == 6 && info.subType == 9)
                    {
                        string modelID = info.model;
                        int petId = 0;
                        bool ret = int.TryParse(modelID, out petId);

                        // The parsed int is cast to uint for both the duplicate check and the
                        // stored value.
                        if (ret && !petIdList.Contains((uint)petId))
                        {
                            petIdList.Add((uint)petId);
                        }
                    }
                }

                return petIdList;
            }

            //获取所有道具的模型id
            static public List<string> GetAllPropID()
            {
                // Takes rows of type 6 or 7 with subType 0 or 1, skips null or empty model
                // strings, and keeps each model once in first-seen order. The Contains check makes
                // the pass quadratic in the number of matches.
                List<string> allIDs = new List<string>();
                for (int i = 0; i < itemInfoList.Count; ++i)
                {
                    CusProtobuf.ItemECont info = itemInfoList[i];
                    if (info.type == 6 || info.type == 7)
                    {
                        if (info.subType == 0 || info.subType == 1)
                        {
                            string modelID = info.model;
                            if (!string.IsNullOrEmpty(modelID))
                            {
                                if (!allIDs.Contains(modelID))
                                {
                                    allIDs.Add(modelID);
                                }
                            }
                        }
                    }
                }
                return allIDs;
            }

            //获取所有装备部位的模型id
            static public List<string> GetAllPartsID()
            {
                // Uses the same filter as GetAllPropID except that subType must be 2 or 3, so the
                // two lists draw on different rows. A model string shared by rows of both groups
                // still appears in both lists.
                List<string> allIDs = new List<string>();
                for (int i = 0; i < itemInfoList.Count; ++i)
                {
                    CusProtobuf.ItemECont info = itemInfoList[i];
                    if (info.type == 6 || info.type == 7)
                    {
                        if (info.subType == 2 || info.subType == 3)
                        {
                            string modelID = info.model;
                            if (!string.IsNullOrEmpty(modelID))
                            {
                                if (!allIDs.Contains(modelID))
                                {
                                    allIDs.Add(modelID);
                                }
                            }
                        }
                    }
                }
                return allIDs;
            }
        }
    }
}
