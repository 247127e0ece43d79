/*
 * Checks that every file in the server's hot list can be found locally, either in persistent
 * storage or in the package.
 */
using UnityEngine;

namespace EVVONEX.Core
{
	/// <summary>
	/// 匹配本地和cdn知道资源是否存在 不存在就认为数据异常 当作需要修复热更发生了
	/// </summary>
	public class ResUpdateCheck
	{
        private static ResUpdateCheck instance;

		public ResUpdateCheck()
		{
		}

		static public ResUpdateCheck Instance
		{
			get
			{
				if (instance == null)
				{
                    instance = new ResUpdateCheck();
				}
				return instance;
			}
		}

		/// <summary>
		/// A null list gives false. Otherwise the result of LoadResPolicy.CheckPersistentRes is
		/// returned, unless some entry resolves to anything other than InPersistentHot or
		/// InPackageHot; that entry is logged and false is returned. An empty list returns the
		/// persistent check alone.
		/// </summary>
		public bool Check(FileInfoDic hotinfofromsev)
		{
			if (hotinfofromsev == null)
			{
				return false;
			}

			//首先吧本地的例表加进来
			bool result = LoadResPolicy.CheckPersistentRes();

			if (result)
			{
				for (int i = 0; i < hotinfofromsev.Count; i++)
				{
					FileInfoData fileData = hotinfofromsev[i];

					ENeedDownResPathType needDownType = LoadResPolicy.GetNeedDownPathType(fileData);

					if (needDownType != ENeedDownResPathType.InPersistentHot &&
					        needDownType != ENeedDownResPathType.InPackageHot)
					{
                        CustomDebug.LogError("#hotRes server的hotinfo文件丢失 本地和包里info都找不到该文件:" + fileData.RelatePath + ",md5:" + fileData.MD5 + ",pathType:" + needDownType);

						return false;
					}
				}
			}

			return result;
		}
	}
}
