/*
 * Downloads a batch of files from the resource server, driven by per-frame Update calls.
 * StartLoadRes takes the queue. Update moves entries into loadingList so no more than 10 are
 * outstanding, and returns progress from 0 to 1. LoadResPolicy.GetNeedDownPathType sorts each
 * entry: files already present locally leave loadingList without a download, and the rest are
 * requested through LoadController, whose callback finds the entry again by RelatePath. Failed
 * downloads retry, then go to hotFail; the finish callback fires once the queue and loadingList
 * are both empty.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace EVVONEX.Core
{
	public class ResFromServerDealer
	{
		// 热更新文件都存这里
		private Queue<FileInfoData> hotResQueue;
		/// <summary>
		/// After loading starts, this refers to the same queue object as hotResQueue, so dequeuing
		/// here also shrinks hotResQueue. It stays null when there was nothing to load.
		/// </summary>
		private Queue<FileInfoData> runningQueue;

		private BaseDelegate hotFinish;
		private BaseDelegate<FileInfoData> hotFail;

		private List<FileInfoData> loadingList;

		/// <summary>
		/// Queue size at start, used as the denominator of the progress value.
		/// </summary>
		private int totalCount;

		/// <summary>
		/// Set by OnNetWorkRecover; while false, Update starts nothing and returns 0.
		/// </summary>
		private bool isNetworkAvailable = true;

		public ResFromServerDealer()
		{
		}

		/// <summary>
		/// The queue is kept by reference. A null or empty queue finishes at once, inside this
		/// call, and runningQueue stays null.
		/// </summary>
		public void StartLoadRes(Queue<FileInfoData> hotResQueue, BaseDelegate hotFinish, BaseDelegate<FileInfoData> hotFail)
		{
			this.hotResQueue = hotResQueue;
			this.hotFinish = hotFinish;
            this.hotFail = hotFail;
			runningQueue = null;
			totalCount = hotResQueue != null ? hotResQueue.Count : 0;
			loadingList = new List<FileInfoData>();
			if (hotResQueue == null || hotResQueue.Count == 0)
			{
				HotQueueFinish();
			}
			else
			{
				LoadHotQueue();
			}
		}

		private void LoadHotQueue()
		{
			runningQueue = hotResQueue;
		}

		private void HotQueueFinish()
		{
			if (hotFinish != null)
			{
				hotFinish();
			}
			hotFinish = null;
		}

		public float Update()
		{
            if (!isNetworkAvailable)
            {
                return 0f;
            }

			if (runningQueue != null)
			{
				// Runs before new downloads start, so completion is seen on the first Update after
				// the last entry leaves loadingList.
				CheckIfOneTypeFinish();
				int currentLoadingCount = loadingList.Count;

				int toLoadCount = Mathf.Min(runningQueue.Count, 10);
				// Example: 25 queued and 4 loading gives min(25,10) - 4 = 6 new downloads. With 3
				// queued and 5 loading the result is negative, so none start.
				int needToStartCount = toLoadCount -  currentLoadingCount;
				if (needToStartCount > 0)
				{
					for (int i = 0; i < needToStartCount; i++)
					{
						FileInfoData fi = runningQueue.Dequeue();
						loadingList.Add(fi);
						currentLoadingCount += 1;
						DownloadFromFileInfoData(fi);
					}
				}
			}

			int loadingCount = 0;

			if (loadingList != null)
			{
				loadingCount = loadingList.Count;
			}
			int remainingCount = 0;
			if (hotResQueue != null)
			{
				remainingCount = hotResQueue.Count;
			}


			// Example: total 50, 30 still queued, 10 loading gives 10 finished, so 0.2.
			int finishedCount = totalCount - remainingCount - loadingCount;

			float cur = (float)finishedCount / (float)totalCount;
			// With an empty batch, progress is reported as 1.
			if (totalCount == 0)
			{
				return 1.0f;
			}

			return cur;
		}

        /// <summary>
        /// 网络监听回来之后 重新启动下载逻辑 再次检查loadingList 能执行的就执行
        /// </summary>
        public void OnNetWorkRecover(bool isNetwork)
        {
            // When the network comes back, DownloadFromFileInfoData runs again on every entry
            // still in loadingList.
            isNetworkAvailable = isNetwork;

            if (isNetworkAvailable)
            {
                if (this.loadingList != null)
                {
                    for (int i = 0; i < loadingList.Count; i++)
                    {
                        FileInfoData fid = loadingList[i];
                        DownloadFromFileInfoData(fid);
                    }
                }
            }
        }

		/// <summary>
		/// Files found in the package or in persistent storage only leave loadingList.
		/// InPersistentOp is also written into the temp persistent info first. None starts a server
		/// download that reports to DownHotResFinish.
		/// </summary>
		public void DownloadFromFileInfoData(FileInfoData fid)
		{
			ENeedDownResPathType resPathType = LoadResPolicy.GetNeedDownPathType(fid);
			switch (resPathType)
			{
                case ENeedDownResPathType.InPackageHot:
                case ENeedDownResPathType.InPackageOp:
                case ENeedDownResPathType.InPersistentHot:
                case ENeedDownResPathType.InTempPersistentHot:
                    {
                        RemoveFromLoadingList(fid);
                    }
                    break;
                case ENeedDownResPathType.InPersistentOp:
                    {
                        LoadResPolicy.AddTempPersistentPathToLocalInfo(fid);
                        RemoveFromLoadingList(fid);
                    }
                    break;
				case ENeedDownResPathType.None:
                    {
                        fid.LoadingType = FileInfoData.LoadType.Loading;

						LoadController.Instance.LoadFromResServer(fid, DownHotResFinish, true);
					}
					break;

				default:
					{
						RemoveFromLoadingList(fid);
					}
					break;
			}
		}

		/// <summary>
		/// SetFinishState(true) returns the resulting state. Finish records the file in temp
		/// persistent info and removes it; Fail requests it again; any other state leaves the entry
		/// in loadingList.
		/// </summary>
		private void AllreadyDown(FileInfoData fid)
		{
			if (fid == null)
			{
				return;
			}

			FileInfoData.LoadType type = fid.SetFinishState(true);

			if (type == FileInfoData.LoadType.Finish)
			{
				LoadResPolicy.AddTempPersistentPathToLocalInfo(fid);
				RemoveFromLoadingList(fid);
			}
			else if (type == FileInfoData.LoadType.Fail)
			{
                LoadController.Instance.LoadFromResServer(fid, DownHotResFinish, true);
			}

		
		}

		/// <summary>
		/// Linear search by RelatePath; returns null if the entry is no longer in loadingList.
		/// </summary>
		private FileInfoData FindFileInfoData(string relatePath)
		{
            for (int i = 0; i < loadingList.Count; i++)
			{
                FileInfoData fid = loadingList[i];

                if (string.Equals(fid.RelatePath, relatePath))
				{
					return fid;
				}
			}

			return null;
		}

		/// <summary>
		/// obj is read as a boxed bool, and null counts as failure. The id is matched against
		/// RelatePath; a result with no matching entry is dropped by DoWhenFileInfoGotResult.
		/// </summary>
		private void DownHotResFinish(string id, object obj)
		{
			bool isSucceed = false;
			FileInfoData fid = FindFileInfoData(id);
			if (obj != null)
			{
				isSucceed = (bool)obj;
			}
			if (isSucceed && fid != null)
			{
                CSharpDllLoadHelp.Instance.CheckDllUpdate(fid.RelatePath, true);
			}

			DoWhenFileInfoGotResult(fid, isSucceed);
		}



		private void DoWhenFileInfoGotResult(FileInfoData fileInfoData, bool isSucceed)
		{
            if (fileInfoData == null)
            {
                return;
            }

			if (isSucceed)
			{
				DoWhenSingleResFinish(fileInfoData);
			}
			else
			{
				DoWhenSingleResFail(fileInfoData);
			}
		}

		private void CheckIfOneTypeFinish()
		{
			if (loadingList.Count == 0 && runningQueue != null && runningQueue.Count == 0)
			{
				HotQueueFinish();
			}
		}

		private void DoWhenSingleResFinish(FileInfoData fileInfoData)
		{
            AllreadyDown(fileInfoData);
		}

		/// <summary>
		/// Removes only the first entry with a matching RelatePath; no match does nothing.
		/// </summary>
		private void RemoveFromLoadingList(FileInfoData fileInfoData)
		{
			int fidIndex = -1;
			for (int i = 0; i < loadingList.Count; i++)
			{
				FileInfoData fid = loadingList[i];
                if (string.Equals(fileInfoData.RelatePath, fid.RelatePath))
				{
					fidIndex = i;
					break;
				}
			}
			if (fidIndex > -1)
			{
				loadingList.RemoveAt(fidIndex);
			}
		}

		/// <summary>
		/// Retries while FailtureTime is below 2. After that, hotFail is called only if the network
		/// is up. Otherwise the entry stays in loadingList with no new request until
		/// OnNetWorkRecover or OnFailLoad starts it again.
		/// </summary>
		private void DoWhenSingleResFail(FileInfoData fileInfoData)
		{
            fileInfoData.SetFinishState(false);

			if (fileInfoData.FailtureTime < 2)
			{
                LoadController.Instance.LoadFromResServer(fileInfoData, DownHotResFinish, true);
			}
            else
            {
                // 没有网络 不弹窗
                if (Net.NetworkStateManager.Instance.IsNetworkAvailable())
                {
                    CustomDebug.LogError("#hotRes 热更资源下载失败 弹窗提示玩家手动请求 fileInfoData.RelatePath：" + fileInfoData.RelatePath + ",FailtureTime:" + fileInfoData.FailtureTime);
                    hotFail(fileInfoData);
                }
			}
		}

        /// <summary>
        /// Entries marked Fail are set to Loading and requested again; entries in any other state
        /// are left alone.
        /// </summary>
        public void OnFailLoad()
        {
            //处理热更新失败的
            for (int i = 0; i < loadingList.Count; i++)
            {
                FileInfoData fid = loadingList[i];

                if (fid.LoadingType == FileInfoData.LoadType.Fail)
                {
                    fid.LoadingType = FileInfoData.LoadType.Loading;
                    LoadController.Instance.LoadFromResServer(fid, DownHotResFinish, true);
                }
            }
		}
	}

}
