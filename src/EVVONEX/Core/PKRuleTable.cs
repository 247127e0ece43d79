/*
 * Loads the PK rule table and answers whether a given PK value falls in a range whose rule marks
 * the name red.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class PKRuleTable
    {
        private const string pkInfoPath = "pkruleecont";
        private static List<CusProtobuf.PkRuleECont> pkList;
        private static Action<bool> onFinish;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(pkInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            // Null data is logged and onFinish is not called, leaving pkList null.
            if (oj == null) { CustomDebug.Log("text为空"); return; }
            byte[] bytes = oj as byte[];
            CusProtobuf.PkRuleECont_Assemble pkRuleListInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.PkRuleECont_Assemble>(bytes);
            pkList = pkRuleListInfo.pkRuleEContList;
            onFinish(true);
        }

        public static bool NeedShowRedName(int pkValue)
        {
            // pkList must be loaded first; before that it is null and the loop throws.
            for (int i = 0; i < pkList.Count; i++)
            {
                CusProtobuf.PkRuleECont pkInfo = pkList[i];
                // Bounds gap1 and gap2 are both inclusive, and overlapping ranges are allowed: any
                // matching row with redname 1 returns true. With rows 0..99 (redname 0) and
                // 100..999 (redname 1), a value of 150 returns true and 50 returns false.
                if (pkInfo.gap1 <= pkValue && pkValue <= pkInfo.gap2)
                {
                    int redName = (int)pkInfo.redname;
                    if (redName == 1)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
