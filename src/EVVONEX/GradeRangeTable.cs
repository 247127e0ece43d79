/*
 * Loads the grade range table into a static list and returns all rows that belong to a given map.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class GradeRangeTable
        {
            const string gradeInfoPath = "graderangeecont";

            static List<CusProtobuf.GradeRangeECont> gradeRangeEContList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(gradeInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, GradeRangeLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void GradeRangeLoaded(string name, object oj)
            {
                if (oj == null)
                {
                    // Logs with the table name and returns; onFinish is not called and the list
                    // stays null.
                    CustomDebug.Log("graderangeecont为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.GradeRangeECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.GradeRangeECont_Assemble>(buffer) as CusProtobuf.GradeRangeECont_Assemble;
                gradeRangeEContList = content.gradeRangeEContList;

                onFinish(true);
            }

            /// <summary>
            /// Two empty cases are kept apart: null means the table has not loaded, while an empty
            /// list means no row has that mapId. Each call builds a new list, so callers may modify
            /// it without changing the table, though the row objects themselves are shared.
            /// </summary>
            static public List<CusProtobuf.GradeRangeECont> GetGradeRangeListByMapID(int mapid)
            {
                if (gradeRangeEContList == null)
                {
                    return null;
                }
                List<CusProtobuf.GradeRangeECont> gradeRangeList = new List<CusProtobuf.GradeRangeECont>();
                int count = gradeRangeEContList.Count;
                for (int i = 0; i < count; ++i)
                {
                    CusProtobuf.GradeRangeECont info = gradeRangeEContList[i];
                    if (info.mapId == mapid)
                    {
                        gradeRangeList.Add(info);
                    }
                }
                return gradeRangeList;
            }
        }
    }
}
