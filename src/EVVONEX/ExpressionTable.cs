/*
 * Loads the expression property table through ExlDataManger into static state, then offers lookup
 * by id and access to the whole list. Both readers get null until BaseInfoLoaded has deserialized
 * the data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX
{
    namespace Core
    {
        public class ExpressionTable
        {
            const string expressionInfoPath = "expressionpropecont";

            static List<CusProtobuf.ExpressionPropECont> expressionInfoList;

            static Action<bool> onFinish;

            static public void LoadData(Action<bool> finish)
            {
                onFinish = finish;

                string path = PathManager.ExcelPath(expressionInfoPath);
                ExlDataRequest req = new ExlDataRequest(path, BaseInfoLoaded);
                ExlDataManger.Instance.RequestExlData(req);
            }

            static void BaseInfoLoaded(string name, object oj)
            {
                // On null data the method logs and returns; the list stays null and onFinish is
                // not invoked.
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                CusProtobuf.ExpressionPropECont_Assemble content = Net.ProtobufTool.PDeserialize<CusProtobuf.ExpressionPropECont_Assemble>(buffer) as CusProtobuf.ExpressionPropECont_Assemble;
                expressionInfoList = content.expressionPropEContList;
                // The finish callback is optional here, so passing null to LoadData still loads
                // the table.
                if (onFinish != null)
                {
                    onFinish(true);
                }
            }

            static public CusProtobuf.ExpressionPropECont GetExpressionConfigByID(int expressionid)
            {
                if (expressionInfoList == null)
                {
                    return null;
                }
                // Returns the first row with the given id, or null if none matches.
                for (int i = 0; i < expressionInfoList.Count; ++i)
                {
                    CusProtobuf.ExpressionPropECont info = expressionInfoList[i];
                    if (info.id == expressionid)
                    {
                        return info;
                    }
                }
                return null;
            }

            static public List<CusProtobuf.ExpressionPropECont> getExpressionPropEContList()
            {
                // Hands out the live list rather than a copy, so changes made by a caller are also
                // seen by GetExpressionConfigByID.
                return expressionInfoList;
            }
        }
    }
}
