/*
 * Runs the resource check at game start and shows a loading view while it runs. StartCheck resets
 * the AES/MD5 flags and pair tables, then has ResFileManager read the local opinfo and info files.
 * OnInfoLoaded compares the package version with the stored base and temp info: a mismatch hands
 * over to MainUpdate.RepairRes, and otherwise stored info is loaded into LoadResPolicy and a
 * PhpReqResDealer fetches server data while Update pushes its progress to the view. If the local
 * info has no version, the server step is skipped. Either way, EndUpdateRes preloads resources and
 * then runs the callback given to StartCheck.
 */
using UnityEngine;
using System.IO;

namespace EVVONEX.Core
{
    /// <summary>
    /// 资源服务器更新（index.php 热更和可选资源拉取等）
    /// </summary>
	public class ResServerUpdate
	{
		/// <summary>
		/// Callback passed to StartCheck, run by OnResourcesFinish once preloading is done.
		/// </summary>
		private BaseDelegate callback;
		/// <summary>
		/// Version from the temp info container, passed to PhpReqResDealer; stays null when the
		/// temp info has none.
		/// </summary>
		private string tempPersistentVersion;
        /// <summary>
        /// Update does nothing while this is false. InitData sets it true, and the disk check may
        /// set it false.
        /// </summary>
        private bool diskSpaceEnough;

		private const string infoName = "info.txt";
		private const string opinfoName = "opinfo.txt";

		private GameObject loadingViewGo;
		private LoadingView loadingView;

        private PhpReqResDealer phpReqResDealer;

		public ResServerUpdate()
		{
		}

		/// <summary>
		/// InitData runs first so the flags and pair tables are reset before the view appears and
		/// the local info is read.
		/// </summary>
		public void StartCheck(BaseDelegate bDelegate)
		{
            InfoCollect.InfoCollectionManager.Instance.SendPointInfo("HotResBegin");

			CustomDebug.Log("#hotRes  启动热更流程");
			InitData();
			ShowView();

			callback = bDelegate;
			StartCheckInfo();
		}

		/// <summary>
		/// Reuses the existing GameObject and LoadingView component if they exist; Init runs each
		/// time.
		/// </summary>
		private void ShowView()
		{
			if (loadingViewGo == null)
			{
				loadingViewGo = new GameObject("LoadingView");
			}
			loadingView = loadingViewGo.GetComponent<LoadingView>();
			if (loadingView == null)
			{
				loadingView = loadingViewGo.AddComponent<LoadingView>();
			}
			if (loadingView != null)
			{
				loadingView.Init();
			}
		}

        private bool CheckDiskSpace()
        {
            bool availableRes = true;
            availableRes = DiskSpaceChecker.IsBlockSizeEnough();
            
            if (!availableRes)
            {
                ShowNoDiskSpaceTip();
            }
            
            return availableRes;
        }

		/// <summary>
		/// While the network is unavailable, the no-network tip is requested again on every frame
		/// instead of updating progress.
		/// </summary>
		public void Update()
		{
            if (!diskSpaceEnough)
            {
                return;
            }

			if (!Net.NetworkStateManager.Instance.IsNetworkAvailable())
			{
				NetworkNotReachable();
			}
			else if (phpReqResDealer != null)
			{
				float curProgess = phpReqResDealer.GetResPercent();
				if (loadingView != null)
				{
					loadingView.SetProgress(curProgess);
				}
			}
		}

        /// <summary>
        /// 初始化数据
        /// </summary>
		private void InitData()
		{	
            diskSpaceEnough = true;

            //启动游戏时的AES初始化为False，只有解出资源的AES版本号，并且与服务器匹配才设置True
            AES.NeedAES = false;
            AES.EncodeCode = AES.EncodeCodeType.None;

            Md5.NeedMD5 = false;

            // Both info folders are created here, before the InfoContainers read them in
            // OnInfoLoaded.
            CreateDirectoryIfNotExist(PathManager.BaseInfoPath);
            CreateDirectoryIfNotExist(PathManager.TempInfoPath);

			LoadResPolicy.InitAllPairs();

            NotificationManager.Instance.PostNotification(ENotificationInfo.GAME_STAGE, GMComp.EStageType.StartCheckRes);
		}
			
		private void StartCheckInfo()
		{
			LevelManager.Instance.IsCheckingRes = true;
			LoadResPolicy.SetPolicy(5);
            ResFileManager.Instance.StartLoadLocalInfo(OnLoadDataInfoCallBack);
		}
        
		private void OnLoadDataInfoCallBack(string version, string secondline)
		{
			Config.version = version;
			Config.versionSecondLine = secondline;
            Config.packageVersion = version;
			// Only a second line of exactly 12 characters sets the key, using its last two
			// characters, e.g. "abcdefghij42" gives "42". Any other length, or null, leaves the
			// key unchanged.
			if (secondline != null && secondline.Length == 12)
			{
				string packageVersionKey = secondline.Substring(10, 2);
                AES.PackageVersionKey = packageVersionKey;
			}

			OnInfoLoaded();
		}

		private void OnInfoLoaded()
		{
			// An empty version means local info.txt was missing or too short. Then no update runs:
			// the AES/MD5 flags are set, policy data is reset, and the flow ends.
			if (!string.IsNullOrEmpty(Config.version))
			{
				bool needToRepair = false;

				InfoContainer baseInfoContainer = new InfoContainer(EInfoContainerType.Base);
				InfoContainer tempInfoContainer = new InfoContainer(EInfoContainerType.Temp);

                // A stored base version replaces the version shown and used. Config.packageVersion
                // keeps the package's value so it can be compared below.
                if (!string.IsNullOrEmpty(baseInfoContainer.Version))
                {
					Config.version = baseInfoContainer.Version;

                }
                if (!string.IsNullOrEmpty(baseInfoContainer.SecondLine))
                {
                    Config.versionSecondLine = baseInfoContainer.SecondLine;
                }

				// A stored package version that differs from the package's means repair. The temp
				// info is compared only when the base did not already require repair.
				if (!string.IsNullOrEmpty(baseInfoContainer.PackageVerion) && !string.Equals(Config.packageVersion, baseInfoContainer.PackageVerion))
				{
					needToRepair = true;
				}

				if (!string.IsNullOrEmpty(tempInfoContainer.Version))
				{
					tempPersistentVersion = tempInfoContainer.Version;
				}

				if (!needToRepair)
				{
					if (!string.IsNullOrEmpty(tempInfoContainer.PackageVerion) && !string.Equals(Config.packageVersion, tempInfoContainer.PackageVerion))
					{
						needToRepair = true;
					}
				}

				if (needToRepair)
				{
					MainUpdate.Instance.RepairRes();
				}
				else
				{
                    // Free disk space is checked only when the base info has no version.
                    if (string.IsNullOrEmpty(baseInfoContainer.Version))
                    {
                        diskSpaceEnough = CheckDiskSpace();
                    }
                    else
                    {
                        diskSpaceEnough = true;
                    }

                    //读取基础信息到Persistent Pair
					LoadResPolicy.ReadPairFileData(EPairType.Persistent, baseInfoContainer.Content);

                    //读取临时信息到TempPersistent Pair
					LoadResPolicy.ReadPairFileData(EPairType.TempPersistent, tempInfoContainer.Content);


                    //出现空间不够的情况，显示弹窗不进行更新资源
                    if (!diskSpaceEnough)
                    {
                        // The stored pairs are already loaded, but the server step does not start;
                        // ShowNoDiskSpaceTip keeps the tip up.
                        return;
                    }


					StartReqServerData();
				}
			}
			else
			{
				CustomDebug.Log("#hotRes  不需要热更 ");
				AES.NeedAES = true;
				Md5.NeedMD5 = true;
				AES.EncodeCode = AES.EncodeCodeType.AllRes;
				AES.EncodeCode = AES.EncodeCodeType.LuaExcel;
				LoadResPolicy.ResetData();
				EndUpdateRes();
			}
		}
			
		private void StartReqServerData()
		{
			// The two callbacks report completion and which failure tip to show; Update reads this
			// dealer for progress until EndUpdateRes destroys it.
			phpReqResDealer = new PhpReqResDealer(tempPersistentVersion,  OnResServerDataCallBack, OnResServerDataTipCallBack);
			phpReqResDealer.StartPhpReq();
		}

		private void OnResServerDataCallBack()
		{
            if (loadingView != null)
            {
                loadingView.OnLoadHotFinish();
            }
            
            EndUpdateRes();
		}
        
		/// <summary>
		/// The dealer is released and IsCheckingRes is cleared before preloading starts.
		/// </summary>
		private void EndUpdateRes()
		{
            CustomDebug.Log("#hotRes  热更流程结束 PackageVersionKey:" + AES.PackageVersionKey + ",NewVersionKey:" + AES.NewVersionKey + ",EncodeCode:" + AES.EncodeCode);

            DestroyPhpReqResDealer();

			LevelManager.Instance.IsCheckingRes = false;

            ResourcesHelper.PreLoad(OnResourcesFinish);
		}

        /// <summary>
        /// If no callback was given, the end notifications are not sent either.
        /// </summary>
        private void OnResourcesFinish()
        {
            if (callback != null)
            {
                InfoCollect.InfoCollectionManager.Instance.SendPointInfo("HotResEnd");
                NotificationManager.Instance.PostCommand(NoticeCommand.HOT_RES_END);
                CustomDebug.Log("#hotRes  回调热更完成 AES.NeedAES: " + AES.NeedAES + ",Md5.NeedMD5:" + Md5.NeedMD5);
                callback();
            }
        }


		/// <summary>
		/// Each failure tip gets a retry action that calls the matching dealer method. The
		/// NewVersion tip has no action. Nothing happens once the dealer is gone.
		/// </summary>
		private void OnResServerDataTipCallBack(LoadingView.ELoadTipType tipType)
		{
			if (phpReqResDealer != null)
			{
				switch (tipType)
				{
				case LoadingView.ELoadTipType.LoadOpInfoFail:
					{
						ShowLoadingTip(LoadingView.ELoadTipType.LoadOpInfoFail, () =>
							{
								this.phpReqResDealer.OpInfoUpdateFailCallback();
							});
					}
					break;
				case LoadingView.ELoadTipType.LoadHotInfoFail:
					{
						ShowLoadingTip(LoadingView.ELoadTipType.LoadHotInfoFail, () =>
							{
								this.phpReqResDealer.InfoUpdateFailCallback();
							});
					}
					break;
				case LoadingView.ELoadTipType.LoadHotFail:
					{
						ShowLoadingTip(LoadingView.ELoadTipType.LoadHotFail, () =>
							{
								this.phpReqResDealer.HotResUpdateFailCallBack();
							});
					}
					break;
                case LoadingView.ELoadTipType.PhpFile:
                    {
                        ShowLoadingTip(LoadingView.ELoadTipType.PhpFile, () =>
                            {
                                this.phpReqResDealer.OnPhpReqFailTipCallBack();
                            });
                    }
                    break;
				case LoadingView.ELoadTipType.NewVersion:
					{
                        ShowLoadingTip(LoadingView.ELoadTipType.NewVersion, null);
					}
					break;

				default:
					break;
				}	
			}
		}


		private void NetworkNotReachable()
		{
            ShowLoadingTip(LoadingView.ELoadTipType.NoNetwork, this.OnNetworkNotReachableBack);
		}
        
		/// <summary>
		/// Hides the tip and resumes the dealer only if the network is back; otherwise the next
		/// Update shows the tip again.
		/// </summary>
		private void OnNetworkNotReachableBack()
		{
			if (phpReqResDealer != null)
			{
				bool network = Net.NetworkStateManager.Instance.IsNetworkAvailable();
				if (network)
				{
					loadingView.HideTip();
					phpReqResDealer.NetworkNotReachable(network);
				}
			}
		}

        /// <summary>
        /// Passes itself as the tip callback, so closing the tip shows it again and the flow stays
        /// stopped.
        /// </summary>
        private void ShowNoDiskSpaceTip()
        {
            ShowLoadingTip(LoadingView.ELoadTipType.Memery, ShowNoDiskSpaceTip);
        }
        
		private void ShowLoadingTip(LoadingView.ELoadTipType type, BaseDelegate callback)
		{
			if (loadingView != null)
			{
				loadingView.ShowTip(type, callback);
			}
		}

		/// <summary>
		/// Uses Android's StatFs on the persistent data path: available blocks × block size,
		/// converted to whole MB, and returns true below 512. Example: 100000 × 4096 bytes is
		/// 409600000, which is 390 MB, so true. Works only where AndroidJavaObject is available.
		/// </summary>
		public bool IsBlockSizeNotEnough()
		{
			AndroidJavaObject statFs = new AndroidJavaObject("android.os.StatFs", Application.persistentDataPath);
			long availableBlocks = statFs.Call < long > ("getAvailableBlocksLong");
			long blockSize = statFs.Call < long > ("getBlockSizeLong");
			long avialableSize = availableBlocks * blockSize;
			avialableSize /= (1024 * 1024);

			long totalAailableSpace = UnityEngine.Caching.maximumAvailableDiskSpace;

			if (avialableSize < 512)
			{
				return true;
			}
			return false;
		}

		private void CreateDirectoryIfNotExist(string path)
		{
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}		
		}

		/// <summary>
		/// Nothing is destroyed unless the view reports IsRunning.
		/// </summary>
		private void DestroyLoadingView()
		{
			if (loadingView != null && loadingView.IsRunning)
			{
				loadingView.TryDestroy();
				if (loadingViewGo != null)
				{
					GameObject.DestroyImmediate(loadingViewGo);
				}			
			}
		}


        private void DestroyPhpReqResDealer()
        {
            if (phpReqResDealer != null)
            {
                phpReqResDealer.OnDestroy();
                phpReqResDealer = null;
            }
        }

        public void WriteHotResServerReport()
        {
            if (phpReqResDealer != null)
            {
                phpReqResDealer.WriteHotResServerReport();
            }
        }

        /// <summary>
        /// Tears down the view before the dealer.
        /// </summary>
        public void OnDestroy()
        {
            DestroyLoadingView();
            DestroyPhpReqResDealer();
        }
	}
}
