/*
 * Loads the model-info table, indexes its rows by id in a dictionary and answers lookups from it.
 * InitDic runs before onFinish, so the dictionary is ready by the time the callback fires; before
 * that, modelInfoDic is null.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtoBuf;

namespace EVVONEX.Core
{
    public class ModelInfoTable
    {
        private const string constInfoPath = "modelinfoecont";
        private static List<CusProtobuf.ModelInfoECont> baseInfoList;
        private static Action<bool> onFinish;
        private static Dictionary<int, CusProtobuf.ModelInfoECont> modelInfoDic;

        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
			string path = PathManager.ExcelPath(constInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("text为空");
                return;
            }
            byte[] bytes = oj as byte[];
            CusProtobuf.ModelInfoECont_Assemble modelInfo = Net.ProtobufTool.PDeserialize<CusProtobuf.ModelInfoECont_Assemble>(bytes);
            baseInfoList = modelInfo.modelInfoEContList;

            InitDic();
            onFinish(true);
        }

        private static void InitDic()
        {
            modelInfoDic = new Dictionary<int, CusProtobuf.ModelInfoECont>();
            for (int i = 0; i < baseInfoList.Count; i++)
            {
                // Duplicate ids keep the first row seen; later ones are skipped instead of making
                // Add throw.
                if (modelInfoDic.ContainsKey((int)baseInfoList[i].id)) { continue; }
                modelInfoDic.Add((int)baseInfoList[i].id, baseInfoList[i]);
            }
        }

        public static CusProtobuf.ModelInfoECont GetModelInfoCont(int id)
        {
            // modelInfoDic is null until a load succeeds, so this throws if called earlier; an
            // unknown id returns null.
            if (modelInfoDic.ContainsKey(id))
            {
                return modelInfoDic[id];
            }
            return null;
        }


    }
}
