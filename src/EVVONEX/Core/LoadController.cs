/*
 * Queues asynchronous resource loads and runs them as coroutines under a per-frame concurrency
 * cap, and also ticks up to 16 registered labs each Update and LateUpdate. Requests land in a
 * normal-priority list (asset bundles, text assets) or a low-priority list (resource-server
 * downloads). Update starts waiting helpers from the normal list first and starts low-priority
 * ones only once the normal list is empty. One currentCount is shared by both lists: it rises when
 * a helper starts and falls when a finished or failed helper is swept out. LoadBytesSyn and
 * LoadLuaSyn bypass the queues and read local sources in policy order, blocking until done.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace EVVONEX.Core
{
    public class LoadController : MonoBehaviour
    {
        /// <summary>
        /// Number of helpers counted as in flight; shared by both lists and by DealToCheckList, and
        /// reset to 0 by OnReset.
        /// </summary>
        int currentCount;
        List<LoadHelper> lowPriorityResList;
        List<LoadHelper> normalPriorityList;
        /// <summary>
        /// Scratch list of finished or failed helpers, filled during a sweep and removed from the
        /// swept list afterwards so that list is not modified while it is being indexed.
        /// </summary>
        List<LoadHelper> toDelete;

        /// <summary>
        /// Fixed 16-slot storage for registered labs; index is the number of filled slots, so
        /// registering a seventeenth lab throws IndexOutOfRangeException.
        /// </summary>
        AbstractBaseLab[] labArray;
        int index = 0;

        static LoadController _instance;
        /// <summary>
        /// Cap on concurrent normal-priority loads, chosen by LevelManager state: resource checking
        /// takes precedence over running, and any other state uses the loading-time value.
        /// </summary>
        public int CountAtOnce
        {
            get
            {
                if (LevelManager.Instance.IsCheckingRes)
                {
                    return Config.countInDownloadRes;
                }
                else if (LevelManager.Instance.IsRunning)
                {
                    return Config.countInRunning;
                }
                return Config.countInLoading;
            }
        }

        /// <summary>
        /// Lazily adds the component to MainUpdate.Instance on first access; Awake also assigns
        /// _instance and creates the lists, so the lists exist only after Awake has run.
        /// </summary>
        public static LoadController Instance
        {
            get
            {
                if (_instance == null)
                    _instance = MainUpdate.Instance.AddComponent<LoadController>();
                return _instance;
            }
        }

        /// <summary>
        /// Queues a low-priority download of fid.RelatePath and marks fid as loading; the returned
        /// relative path is the request's key.
        /// </summary>
        public string LoadFromResServer(FileInfoData fid, LoadResFinishDelegate doFinish, bool bHot = false)
        {
            LoadHelper lh = null;

            lh = new ResServerLoadHelper(fid.RelatePath, doFinish, bHot);

            if (lh != null)
            {
                lowPriorityResList.Add(lh);
                fid.LoadingType = FileInfoData.LoadType.Loading;
            }
            return fid.RelatePath;
        }

        /// <summary>
        /// Queues an asset-bundle load at normal priority; it starts on a later Update once the
        /// concurrency cap allows.
        /// </summary>
        public string LoadAssetBundleRes(string path, LoadResFinishDelegate doFinish)
        {
            LoadHelper lh = null;
            
            lh = new AssetBundleLoadHelper(path, doFinish);

            if (lh != null)
            {
                normalPriorityList.Add(lh);
            }
            return path;
        }

        /// <summary>
        /// Queues a text-asset load at normal priority; the helper picks its source from the
        /// LoadResPolicy order when it starts.
        /// </summary>
        public string LoadTextFileAsset(string path, LoadResFinishDelegate doFinish)
        {
                 LoadHelper lh = null;

            lh = new TextAssetLoadHelper(path, doFinish);

            if (lh != null)
            {
                normalPriorityList.Add(lh);
            }
            return path;
        }

		//读取网络内容，不写本地缓冲
		public string LoadTextContentFileAsset(string path, LoadResFinishDelegate doFinish)
		{
            // Starts the download immediately as its own coroutine, outside both queues and the
            // concurrency cap, so it is neither counted nor tracked.
            TextAssetLoadContentHelper lh = new TextAssetLoadContentHelper(path, doFinish);
           
            if (lh != null)
            {
                StartCoroutine(lh.StartDown());
            }
            return path;
		}

        /// <summary>
        /// 从本地加载资源文件，如果找不到，则直接返回null,该方式尽量不要使用,除非特殊情况下明确文件加载前的准备工作已经完成
        /// </summary>
        public byte[] LoadBytesSyn(string url)
        {
            // Each source from the policy order is tried in turn, and the first successful read is
            // decrypted and returned; null means no source held the file or every read failed.
            string inputurl = Md5.ChangeFileNameToMd5(url);
            
            string versionkey = AES.NewVersionKey;
            int[] orders = LoadResPolicy.GetCurrentPolicyOrders();
            for (int i = 0; i < orders.Length; i++)
            {
                EDownloadState currentState = EDownloadState.downloading;
                inputurl = Md5.ChangeFileNameToMd5(url);
                versionkey = AES.NewVersionKey;
                string wwwPath = null;
                EFileSources typeSources = (EFileSources)orders[i];

                // Existence is checked with the name hashed under the new version key, even though
                // the DataPath case below re-hashes it with the package key.
                if (!LoadResPolicy.IsResExist(typeSources, inputurl))
                {
                    continue;
                }

                switch (typeSources)
                {
                    // Packaged files use the package version key both for the hashed file name and
                    // for decryption.
                    case EFileSources.DataPath:
                        versionkey = AES.PackageVersionKey;
                        inputurl = Md5.ChangeFileNameToMd5(url, versionkey);
                        wwwPath = "jar:file://" + PathManager.DataPath + inputurl;
                        break;
                    case EFileSources.PersistentPath:
                        wwwPath = "file://" + PathManager.PersistentDataPath + inputurl;
                        break;
                    // Web sources are skipped: this method only reads local copies.
                    case EFileSources.Web:
                        continue;
                }

                WWW contant = new WWW(wwwPath);

                // Spins until the request completes, blocking the caller for the whole read.
                while (!contant.isDone) { }

                if (contant.error != null && contant.error.Length > 0)
                {
                    // Errors are logged only for the last source in the order, so failures on
                    // earlier sources stay silent.
                    if (i == orders.Length - 1)
                    {
                        CustomDebug.Log(contant.error);
                    }
                    currentState = EDownloadState.fail;
                }
                else if (contant.isDone)
                {
                    // Decrypts with the URL and the version key that matches the source the bytes
                    // came from; the request is disposed before returning.
                    byte[] decrtpyDatas = AES.AESDecrypt(url, contant.bytes, versionkey);
                    DisposeContent(contant);
                    return decrtpyDatas;
                }

                DisposeContent(contant);
            }

            return null;
        }

        public byte[] LoadLuaSyn(string url)
        {
            // Same source order as LoadBytesSyn, but packaged files come from Resources.Load and
            // persistent files from File.ReadAllBytes, so nothing waits on a WWW request.
            string inputurl = Md5.ChangeFileNameToMd5(url);

            string versionkey = AES.NewVersionKey;
            int[] orders = LoadResPolicy.GetCurrentPolicyOrders();
            for (int i = 0; i < orders.Length; i++)
            {
                EDownloadState currentState = EDownloadState.downloading;
                inputurl = Md5.ChangeFileNameToMd5(url);
                versionkey = AES.NewVersionKey;
                string wwwPath = null;
                EFileSources typeSources = (EFileSources)orders[i];

                if (!LoadResPolicy.IsResExist(typeSources, inputurl))
                {
                    continue;
                }

                switch (typeSources)
                {
                    case EFileSources.DataPath:
                        versionkey = AES.PackageVersionKey;
                        inputurl = Md5.ChangeFileNameToMd5(url, versionkey);

                        string currentFilePathOri = Md5.ChangeFileNameToMd5(url, versionkey, false);

                        // Resources.Load takes the name built with the third argument false, not
                        // the hashed inputurl used for the other sources.
                        TextAsset text = Resources.Load(currentFilePathOri) as TextAsset;
                        if (text != null)
                        {
                            return AES.AESDecrypt(url, text.bytes, versionkey);
                        }
                        else
                        {
                            if (i == orders.Length - 1)
                            {
                                CustomDebug.Log(url + "resources下读取不到");
                                currentState = EDownloadState.fail;
                            }
                        }

                        // When the Resources lookup fails, wwwPath stays null, File.Exists returns
                        // false, and control falls to the failure branch below.
                        break;
                    
                    case EFileSources.PersistentPath:
                        wwwPath = PathManager.PersistentDataPath + inputurl;
                        break;
                    case EFileSources.Web:
                        continue;
                }

                if (File.Exists(wwwPath))
                {
                    return AES.AESDecrypt(url, File.ReadAllBytes(wwwPath), versionkey);
                }
                else
                {
                    if (i == orders.Length - 1)
                    {
                        CustomDebug.Log("lua 文件：" + url + "读取不到");
                    }
                    currentState = EDownloadState.fail;
                }
            }

            return null;
        }

        void DisposeContent(WWW content)
        {
            content.Dispose();
            content = null;
        }
        #region mono function
        /// <summary>
        /// Sets the singleton and allocates the lists and the lab array; every other method relies
        /// on these being non-null.
        /// </summary>
        void Awake()
        {
            _instance = this;
            index = 0;
            normalPriorityList = new List<LoadHelper>();
            lowPriorityResList = new List<LoadHelper>();
            toDelete = new List<LoadHelper>();
            labArray = new AbstractBaseLab[16];
        }

        // Update is called once per frame
        void Update()
        {
            // While normal-priority work exists, no low-priority helper is started; that list is
            // only swept for finished or failed entries so their slots in currentCount are
            // released.
            if (HasNormalMission() == true)
            {

                DealToLoadList(normalPriorityList, CountAtOnce);
                DealToCheckList(lowPriorityResList);
            }
            else if (HasLowMission() == true)
            {
                // Low-priority helpers start only when the normal list is empty, capped by
                // Config.lowPriorityCountAtOnce against the same shared currentCount.
                DealToLoadList(lowPriorityResList, Config.lowPriorityCountAtOnce);
            }

            // Labs are ticked every frame whether or not loads are pending.
            UpdateLab();
        }

        void LateUpdate()
        {
            LateUpdateLab();
        }
        #endregion

        #region normal and low priority model load controll
        /// <summary>
        /// Walks the list in order, starting waiting helpers while currentCount is below maxCount
        /// and stopping at the first waiting helper that cannot start; helpers still downloading
        /// are passed over. Example: maxCount 3, currentCount 2, list [wait, wait, finish]: the
        /// first starts (count 3), the second stops the walk, and the finished entry is left for a
        /// later frame.
        /// </summary>
        void DealToLoadList(List<LoadHelper> toDealList, int maxCount)
        {
            if (toDealList == null)
                return;

            bool hasDoCurrentWait = true;
            for (int idx = 0; idx < toDealList.Count; idx++)
            {
                if (hasDoCurrentWait == false)
                {
                    break;
                }

                LoadHelper lh = toDealList[idx];
                if (lh == null)
                    continue;
                switch (lh.currentState)
                {
                    case EDownloadState.wait:
                        if (currentCount < maxCount)
                        {
                            StartCoroutine(lh.StartDown());
                            currentCount++;
                        }
                        else
                        {
                            hasDoCurrentWait = false;
                        }
                        break;
                    // Sweeping out a finished or failed helper frees one slot of the shared count.
                    case EDownloadState.finish:
                    case EDownloadState.fail:
                        toDelete.Add(lh);
                        currentCount--;
                        break;
                }
            }

            // Removal happens after the walk so the list is not changed while indexed; toDelete is
            // then cleared so the next sweep starts empty.
            if (toDelete != null)
            {
                for (int idx = 0; idx < toDelete.Count; idx++)
                {
                    LoadHelper lh = toDelete[idx];
                    toDealList.Remove(lh);
                    lh = null;
                }
            }
            toDelete.Clear();
        }

        /// <summary>
        /// Sweeps finished or failed helpers out of the list without starting any, stopping at the
        /// first helper still waiting.
        /// </summary>
        void DealToCheckList(List<LoadHelper> toDealList)
        {
            if (toDealList == null)
                return;

            bool hasDoCurrentWait = true;
            for (int idx = 0; idx < toDealList.Count; idx++)
            {
                if (hasDoCurrentWait == false)
                {
                    break;
                }

                LoadHelper lh = toDealList[idx];
                if (lh == null)
                    continue;
                switch (lh.currentState)
                {
                    case EDownloadState.wait:
                        hasDoCurrentWait = false;
                        break;
                    case EDownloadState.finish:
                    case EDownloadState.fail:
                        toDelete.Add(lh);
                        currentCount--;
                        break;
                }
            }

            if (toDelete != null)
            {
                for (int idx = 0; idx < toDelete.Count; idx++)
                {
                    LoadHelper lh = toDelete[idx];
                    toDealList.Remove(lh);
                    lh = null;
                }
            }
            toDelete.Clear();
        }

        bool HasNormalMission()
        {
            if (normalPriorityList != null && normalPriorityList.Count > 0)
            {
                return true;
            }
            return false;
        }

        bool HasLowMission()
        {
            if (lowPriorityResList != null && lowPriorityResList.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion

        #region on lab update
        /// <summary>
        /// Labs are ticked in registration order, and nothing here unregisters one.
        /// </summary>
        public void RegiestLab(AbstractBaseLab lab)
        {
            labArray[index] = lab;
            index++;
        }

        void UpdateLab()
        {
            if (index == 0)
            {
                return;
            }

            for (int idx = 0; idx < index; idx++)
            {
                AbstractBaseLab lh = labArray[idx];
                lh.Update();
            }
        }

        void LateUpdateLab()
        {
            if (index == 0)
            {
                return;
            }

            for (int idx = 0; idx < index; idx++)
            {
                AbstractBaseLab lh = labArray[idx];
                if (lh != null)
                {
                    lh.LateUpdate();
                }
            }
        }
        #endregion

        /// <summary>
        /// Drops pending low-priority helpers, the scratch list and the shared count; the
        /// normal-priority list and registered labs are kept.
        /// </summary>
        public void OnReset()
        {
            currentCount = 0;
            if (lowPriorityResList != null)
            {
                lowPriorityResList.Clear();
            }
			
			if( toDelete != null)
			{
				toDelete.Clear();
			}
        }

    }
}
