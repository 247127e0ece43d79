/*
 * Loads the version listing files used by the resource update flow, and does recursive file and
 * directory work. At startup, StartLoadLocalInfo reads the downloaded opinfo.txt into
 * LoadResPolicy's in-package pairs. It then reads info.txt the same way, so info entries are
 * applied after the optional ones, and passes the first two lines of info.txt to the caller.
 * LoadCdnOpInfo and LoadCdnInfo each fetch one listing from the CDN, parse it with ReadFileData
 * into hot and op sections, and pass one section to a callback that is cleared after use; failed
 * fetches retry and then give the callback null. Each kind of request keeps its callback and
 * FileInfoData in one field, so starting it again before it finishes replaces the earlier one.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.IO;
using System.Text;

namespace EVVONEX.Core
{
    public class ResFileManager
    {
		/// <summary>
		/// Created on first access to Instance, with no locking.
		/// </summary>
		private static ResFileManager instance;


        /// <summary>
        /// Local file names, resolved through PathManager.GetDataDownPath when the local listings
        /// are read at startup.
        /// </summary>
        private const string infoName = "info.txt";
        private const string opinfoName = "opinfo.txt";

        /// <summary>
        /// Set by StartLoadLocalInfo and called once info.txt has been handled, with its first and
        /// second lines.
        /// </summary>
        private BaseDelegate<string, string> loadInfoCallback;

        /// <summary>
        /// Current CDN opinfo request, kept so the failure path can request the same RelatePath
        /// again and read its FailtureTime.
        /// </summary>
        private FileInfoData opinfoFileData;
        private BaseDelegate<FileInfoDic> loadCdnOpInfoCallback;

        private FileInfoData infoFileData;
        private BaseDelegate<FileInfoDic> loadCdnInfoCallback;

        public ResFileManager()
        {
        }

		static public ResFileManager Instance
		{
			get
			{
				if (instance == null)
				{
                    instance = new ResFileManager();
				}
				return instance;
			}
		}


        #region 启动前的本地数据载入
		/// <summary>
		/// Starts the chain opinfo.txt, then info.txt, then the callback, so the callback runs only
		/// after both files have been handled.
		/// </summary>
		public void StartLoadLocalInfo(BaseDelegate<string, string> callback)
		{
            this.loadInfoCallback = callback;

            string path = PathManager.GetDataDownPath(opinfoName); //包外的optionalInfo
            LoadController.Instance.LoadTextContentFileAsset(path, LoadOpInfoFinish);
		}

		private void LoadOpInfoFinish(string resName, object obj)
		{
			byte[] bytes = obj as byte[];

			// A missing or empty opinfo.txt is not parsed, but the chain still moves on to
			// LoadCurInfo.
			if (bytes != null && bytes.Length > 0)
			{
                string opinfoStr = Encoding.UTF8.GetString(bytes);
				LoadResPolicy.ReadPairFileData(EPairType.InPackage, opinfoStr);
			}

			LoadCurInfo();
		}

        /// <summary>
        /// 先读取optional文件信息 再读取info信息 因为info信息优先级高
        /// </summary>
		private void LoadCurInfo()
		{
            string path = PathManager.GetDataDownPath(infoName);
            LoadController.Instance.LoadTextContentFileAsset(path, OnCurInfoFinish);
		}


		/// <summary>
		/// If info.txt is missing or empty, both values stay string.Empty; if it has text but too
		/// few lines, they become null. Example: "1.0\nabc" splits into 2 parts, giving version
		/// "1.0" and secondLine null, while "1.0\nabc\n" splits into 3 parts and gives "abc".
		/// </summary>
		private void OnCurInfoFinish(string resName, object obj)
		{
			byte[] bytes = obj as byte[];
			string version = string.Empty;
			string secondLine = string.Empty;
			if (bytes != null && bytes.Length > 0)
			{
				string infoStr = Encoding.UTF8.GetString(bytes);
				LoadResPolicy.ReadPairFileData(EPairType.InPackage, infoStr);
				version = GetVersionFromString(infoStr);
				secondLine = GetSecondLineFromString(infoStr);
			}


			if (loadInfoCallback != null)
			{
                loadInfoCallback(version, secondLine);
			}
		}

		/// <summary>
		/// Returns the first line only when the text contains at least one '\n'; a single line with
		/// no newline gives null. With CRLF endings, the returned line keeps its trailing '\r'.
		/// </summary>
		private string GetVersionFromString(string str)
		{		
			string[] strArray = str.Split('\n');
			if (strArray.Length > 1)
			{
				return strArray[0];
			}

			return null;
		}
    
		private string GetSecondLineFromString(string str)
		{		
			string[] strArray = str.Split('\n');
			if (strArray.Length > 2)
			{
				return strArray[1];
			}
			return null;
		}
		#endregion

		#region 文件操作
		/// <summary>
		/// Deletes depth first: files, then each subdirectory, then the directory itself.
		/// Directory.Delete without the recursive flag needs the directory to be empty by then. A
		/// path that does not exist is ignored.
		/// </summary>
		public void DeleteFiles(string path)
		{
			if (!Directory.Exists(path))
			{
				return;
			}
			DirectoryInfo info = new DirectoryInfo(path);
			FileInfo[] files = info.GetFiles();
			for (int i = 0; i < files.Length; i++)
			{
				File.Delete(files[i].FullName);
			}

			DirectoryInfo[] dirs = info.GetDirectories();
			if (dirs != null && dirs.Length > 0)
			{
				for (int i = 0; i < dirs.Length; i++)
				{
					DeleteFiles(dirs[i].FullName);
				}
			}

			Directory.Delete(info.FullName);
		}



        /// <summary>
        /// Appends the full path of every file under path, depth first, to the given list, which
        /// must not be null; entries already in the list are kept.
        /// </summary>
        public void GetFiles(string path, ref List<string> list)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            string[] files = Directory.GetFiles(path);
            for (int i = 0; i < files.Length; i++)
            {
                list.Add(files[i]);
            }

            string[] dirs = Directory.GetDirectories(path);
            for (int i = 0; i < dirs.Length; i++)
            {
                GetFiles(dirs[i], ref list);
            }
        }

		/// <summary>
		/// Each destination is the source path with every "resHot" replaced by "res", e.g.
		/// ".../resHot/ui/a.ab" goes to ".../res/ui/a.ab". Missing parent folders are created, and
		/// existing files are overwritten.
		/// </summary>
		public void CopyFiles(List<string> filePaths)
		{
			for (int i = 0; i < filePaths.Count; i++)
			{
				string path = filePaths[i];
				string tempPath = path.Replace("resHot", "res");
				string parentPath = Path.GetDirectoryName(tempPath);
				// 上层目录不存在则需要创建
				if (!Directory.Exists(parentPath))
				{
					Directory.CreateDirectory(parentPath);
				}
				File.Copy(path, tempPath, true);
			}
		}
		#endregion

        #region cdn信息读取
        /// <summary>
        /// Empty MD5 and type Op mark this request so DoWhenSingleResFail retries it through
        /// DownOptionalResFinish and reports to the op callback.
        /// </summary>
        public void LoadCdnOpInfo(BaseDelegate<FileInfoDic> callback)
        {
            loadCdnOpInfoCallback = callback;

            opinfoFileData = new FileInfoData(PathManager.OpInfoUrl, string.Empty, EResType.Op);

            LoadController.Instance.LoadTextContentFileAsset(opinfoFileData.RelatePath, DownOptionalResFinish);

        }

        /// <summary>
        /// A non-null obj counts as success. Only the op section of the parsed listing goes to the
        /// callback; the hot list and version parsed alongside it are dropped.
        /// </summary>
        private void DownOptionalResFinish(string id, object obj)
        {
            if (obj != null)
            {
                byte[] bytes = obj as byte[];
                string curStr = Encoding.UTF8.GetString(bytes);

                // 成功 处理opinfo数据
                if (loadCdnOpInfoCallback != null)
                {
                    FileInfoDic hotFileList = new FileInfoDic();
                    FileInfoDic opFileList = new FileInfoDic();
                    string versionStr = string.Empty;

                    ReadFileData(curStr, ref hotFileList, ref opFileList, ref versionStr);

                    loadCdnOpInfoCallback(opFileList);

                    // Cleared so the callback runs at most once per request, even if the failure
                    // path is reached later.
                    loadCdnOpInfoCallback = null;
                }
            }
            else
            {
                //失败
                opinfoFileData.SetFinishState(false);
                DoWhenSingleResFail(opinfoFileData);
            }
        }



        public void LoadCdnInfo(BaseDelegate<FileInfoDic> callback)
        {
            loadCdnInfoCallback = callback;
            // The info URL comes from the opinfo URL by text replacement, e.g.
            // ".../optional/opinfo.txt" becomes ".../hot/info.txt".
            string url = PathManager.OpInfoUrl.Replace("opinfo", "info");
            url = url.Replace("optional", "hot");
            infoFileData = new FileInfoData(url, string.Empty, EResType.Hot);

            LoadController.Instance.LoadTextContentFileAsset(infoFileData.RelatePath, DownServerHotInfoResFinish);
        }

        private void DownServerHotInfoResFinish(string id, object obj)
        {
            if (obj != null)
            {
                byte[] bytes = obj as byte[];
                // The raw text is cached in LoadResPolicy before parsing, even when no callback is
                // waiting.
                string curStr = Encoding.UTF8.GetString(bytes);

                //缓存一份 后面打完zip压缩包需要
                LoadResPolicy.hotinfofromsevContent = curStr;

                // 成功 处理info数据
                if (loadCdnInfoCallback != null)
                {
                    FileInfoDic hotFileList = new FileInfoDic();
                    FileInfoDic opFileList = new FileInfoDic();
                    string versionStr = string.Empty;

                    ReadFileData(curStr, ref hotFileList, ref opFileList, ref versionStr);

                    loadCdnInfoCallback(hotFileList);

                    loadCdnInfoCallback = null;
                }


            }
            else
            {
                //失败
                infoFileData.SetFinishState(false);
                DoWhenSingleResFail(infoFileData);
            }
        }


        /// <summary>
        /// Retries while FailtureTime is below 5. Past that, the matching callback gets null so the
        /// caller can go on without a server list.
        /// </summary>
        private void DoWhenSingleResFail(FileInfoData fileInfoData)
        {
            // ResType decides where a retry goes: Op goes back to DownOptionalResFinish, and every
            // other type goes to DownServerHotInfoResFinish.
            if (fileInfoData.FailtureTime < 5)
            {
                if (fileInfoData.ResType == EResType.Op)
                {
                    LoadController.Instance.LoadTextContentFileAsset(fileInfoData.RelatePath, DownOptionalResFinish);
                }
                else
                {
                    LoadController.Instance.LoadTextContentFileAsset(fileInfoData.RelatePath, DownServerHotInfoResFinish);
                }
            }
            else
            {
                //如果拉取购op版本信息失败 那么当作拉取完成 开始走流程
                //如果拉取购热更新版本失败 那么当作拉取完成 因为本地如果热更新没拉过 会自动拉取 如果拉取过才有版本信息
                if (fileInfoData.ResType == EResType.Op && loadCdnOpInfoCallback != null)
                {
                    // The null check on the callback means that giving up after a success, or
                    // giving up twice, only logs.
                    loadCdnOpInfoCallback(null);

                    loadCdnOpInfoCallback = null;
                }
                else if (fileInfoData.ResType != EResType.Op && loadCdnInfoCallback != null)
                {
                    loadCdnInfoCallback(null);

                    loadCdnInfoCallback = null;
                }
                if (fileInfoData.ResType == EResType.Op)
                {
                    CustomDebug.LogError("#hotRes cdn的opinfo文件下载失败:" + fileInfoData.RelatePath + ",fileInfoData.FailtureTime :" + fileInfoData.FailtureTime);
                }
                else
                {
                    CustomDebug.LogError("#hotRes cdn的info文件下载失败:" + fileInfoData.RelatePath + ",fileInfoData.FailtureTime :" + fileInfoData.FailtureTime);
                }
            }
        }




        public void ReadFileData(string orgString, ref FileInfoDic hotList, ref FileInfoDic opList, ref string version)
        {
            // Results are built in local lists and assigned only at the end. On null or empty
            // input the method returns early, leaving the caller's ref values as they were.
            FileInfoDic tempHotList = new FileInfoDic();
            FileInfoDic tempOpList = new FileInfoDic();


            if (string.IsNullOrEmpty(orgString))
            {
                return;
            }

            bool isHot = true;
            // With fewer than three lines, nothing is parsed: both lists come back empty and
            // version is unchanged.
            string[] strArray = orgString.Split('\n');

            //至少要拥有第一第二行
            if (strArray.Length > 2)
            {
                //第一行版本信息
                string[] versionArray = GetVersionFromString(strArray);
                // Since strArray has more than two elements here, GetVersionFromString does not
                // return null at this point.
                version = versionArray[0];
                for (int i = 2; i < strArray.Length; i++)
                {
                    string curStr = strArray[i];
                    string[] pair = curStr.Split(' ');
                    if (pair.Length > 1)
                    {
                        string name = pair[0];
                        if (!string.IsNullOrEmpty(name))
                        {
                            string md5 = pair[1];
                            FileInfoData fileData = new FileInfoData(name, md5, EResType.None);
                            if (isHot)
                            {
                                tempHotList.Add(fileData);
                            }
                            else
                            {
                                tempOpList.Add(fileData);
                            }
                        }
                    }
                    else
                    {
                        // '\r' is removed only from this marker check. An MD5 taken from a
                        // two-word CRLF line keeps its trailing '\r'.
                        string key = pair[0].Replace("\r", string.Empty);
                        if (key == "[op]")
                        {
                            isHot = false;
                            continue;
                        }
                    }
                }
            }

            hotList = tempHotList;
            opList = tempOpList;
        }


        /// <summary>
        /// Splits the first line on '|'; returns null when there are fewer than two lines.
        /// </summary>
        public string[] GetVersionFromString(string[] strArray)
        {
            if (strArray.Length > 1)
            {
                string versionStr = strArray[0];
                string[] tempArray = versionStr.Split('|');
                return tempArray;
            }
            return null;
        }

        #endregion
    }
}
