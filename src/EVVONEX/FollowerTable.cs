/*
 * Loads two follower tables in sequence and keeps them in static lists. The base table loads
 * first, and the stage table is requested from inside the base table's completion callback. Only
 * after the stage table arrives are stage names resolved through TextTable and onFinish called, so
 * the callback signals that both lists are ready. If either file comes back null, the chain stops
 * there and onFinish never fires.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class FollowerTable
        {
            const string baseInfoPath = "followerbaseecont";
            const string followerStageInfoPath = "followerstageecont";

            static List<CusProtobuf.FollowerBaseECont> followerBaseInfoList;
            static List<CusProtobuf.FollowerStageECont> followerStageList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(baseInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, FollowerBaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            //Follower base info
            static void FollowerBaseInfoLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.FollowerBaseECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.FollowerBaseECont_Assemble>(buffer) as CusProtobuf.FollowerBaseECont_Assemble;
                followerBaseInfoList = content.followerBaseEContList;

                // The stage request is issued only here, so the stage table is never loaded unless
                // base table data arrived.
                string path = PathManager.ExcelPath(followerStageInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, FollowerStageLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void FollowerStageLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.FollowerStageECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.FollowerStageECont_Assemble>(buffer) as CusProtobuf.FollowerStageECont_Assemble;
                followerStageList = content.followerStageEContList;
                // Names are filled in before onFinish so that listeners see resolved text.
                ChangeName();
                onFinish(true);
            }

            static public CusProtobuf.FollowerBaseECont GetBaseFollowerConfig()
            {
                // Always returns the first row; any further rows in the base table cannot be
                // reached through this class.
                if (followerBaseInfoList != null && followerBaseInfoList.Count > 0)
                {
                    CusProtobuf.FollowerBaseECont baseConfig = followerBaseInfoList[0];
                    return baseConfig;
                }
                return null;
            }

            static public CusProtobuf.FollowerStageECont GetFollowerStageByID(uint id)
            {
                if (followerStageList == null)
                {
                    return null;
                }
                for (int i = 0; i < followerStageList.Count; ++i)
                {
                    CusProtobuf.FollowerStageECont config = followerStageList[i];
                    // Returns the first stage row with the given id, or null.
                    if (config.id == id)
                    {
                        return config;
                    }
                }
                return null;
            }

            static public List<uint> GetFollowerAllModels()
            {
                if (followerStageList == null)
                {
                    return null;
                }
                // Collects each distinct entityID in table order; for example, rows with entity
                // IDs 5, 7, 5 give [5, 7]. The Contains check makes this pass quadratic in the
                // number of rows.
                List<uint> modelList = new List<uint>();
                for (int i = 0; i < followerStageList.Count; ++i)
                {
                    CusProtobuf.FollowerStageECont config = followerStageList[i];
                    if (!modelList.Contains(config.entityID))
                    {
                        modelList.Add(config.entityID);
                    }
                }
                return modelList;
            }

            /// <summary>
            /// Overwrites each stage row's name in place with the text looked up by its txt id. The
            /// result depends on what TextTable holds when this runs, and a further call repeats
            /// the lookup.
            /// </summary>
            static public void ChangeName()
            {
                if (followerStageList != null)
                {
                    for (int i = 0; i < followerStageList.Count; ++i)
                    {
                        CusProtobuf.FollowerStageECont config = followerStageList[i];
                        config.name = TextTable.GetTextByID((int)config.txt);
                    }
                }
            }

        }
    }
}
