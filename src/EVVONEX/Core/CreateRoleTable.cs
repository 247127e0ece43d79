/*
 * Loads the create-role config table and exposes lookup by id. LoadData keeps the callback and
 * requests the payload. The callback deserializes and stores the rows, then calls the callback
 * with true. A null payload is logged with the table name, and the callback is not called.
 */
using CusProtobuf;
using EVVONEX.Net;
using System;
using System.Collections.Generic;

namespace EVVONEX.Core
{
    public class CreateRoleTable
    {
        private const string configInfoPath = "createroleecont";
        private static List<CreateRoleECont> roleList;

        private static Action<bool> onFinish;

        /// <summary>
        /// 载入创建角色配置表数据  
        /// </summary>
        public static void LoadData(Action<bool> finish)
        {
            onFinish = finish;
            string path = PathManager.ExcelPath(configInfoPath);
            ExlDataRequest request = new ExlDataRequest(path, BaseInfoLoaded);
            ExlDataManger.Instance.RequestExlData(request);
        }

        private static void BaseInfoLoaded(string name, object oj)
        {
            if (oj == null)
            {
                CustomDebug.Log("createroleecont为空");
                return;
            }
            byte[] aa = oj as byte[];

            CreateRoleECont_Assemble config = ProtobufTool.PDeserialize<CreateRoleECont_Assemble>(aa);
            roleList = config.createRoleEContList;
            onFinish(true);
        }

        public static CreateRoleECont GetRoleConfigByID(int id)
        {
            if (roleList == null)
            {
                return null;
            }
            // Returns the first row whose id matches, or null before loading or when no row
            // matches.
            for (int i = 0; i < roleList.Count; i++)
            {
                CreateRoleECont item = roleList[i];
                if (item.id == id)
                {
                    return item;
                }
            }
            return null;
        }
    }
}
