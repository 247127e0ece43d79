/*
 * Drives one hot-update pass against a PHP service: it posts the local version, reads a JSON
 * reply, loads the CDN optional info, then parses the returned list into files to download and
 * files to delete. The downloader runs from a queue and reports through HotResUpdateFinish or
 * HotResUpdateFail. EndUpdateRes then commits the new version into Config, applies flags from the
 * second header line, moves temp data into persistent storage and checks DLLs and resources before
 * calling the completion callback. Failures are reported through tipCallback, and the UI answers
 * by calling the matching public retry method.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.Networking;
namespace EVVONEX.Core
{
    public class PhpReqResDealer
    {
        string orgVersion;
        private string tempVersion;
        string hotSecondLine;
        string hotVersion;
        private string phpdata;
        int phpReqCount;
        /// <summary>
        /// 0 while a request is pending, set to 1 once a reply is handled so a later duplicate
        /// reply is ignored.
        /// </summary>
        private int isPhpReqSuccess;
        /// <summary>
        /// Filled by LinesToAddOrDelete; the add queue is handed to the downloader and the delete
        /// queue is drained in EndUpdateRes.
        /// </summary>
        Queue<FileInfoData> hotToAddQueue = new Queue<FileInfoData>();
        Queue<FileInfoData> hotToDelQueue = new Queue<FileInfoData>();
        /// <summary>
        /// False until EndUpdateRes runs; decides whether WriteHotResServerReport saves temp or
        /// persistent info.
        /// </summary>
        bool isHotUpdateEnd;
        StringBuilder hotResContent;
        FileInfoData fileInfoData;
        ResFromServerDealer resFromServerDealer;
        BaseDelegate callback;
        BaseDelegate<LoadingView.ELoadTipType> tipCallback;
        public PhpReqResDealer(string tempVersion, BaseDelegate callback,BaseDelegate<LoadingView.ELoadTipType> tipCallback)
        {
            orgVersion = Config.version;
            hotVersion = Config.version;
            hotSecondLine = Config.versionSecondLine;
            this.tempVersion = tempVersion;
            this.callback = callback;
            this.tipCallback = tipCallback;
        }
        /// <summary>
        /// Polling this also advances the downloader through its Update call; it returns 0 before
        /// the download starts and after it finishes.
        /// </summary>
        public float GetResPercent()
        {
            float percent = 0;
            if (resFromServerDealer != null)
            {
                percent = resFromServerDealer.Update();
            }
            return percent;
        }
        public void StartPhpReq()
        {
            // Reset so that the reply of the new request is processed.
            isPhpReqSuccess = 0;
            MainUpdate.Instance.StartCoroutine(RequestResInfo());
        }
        public void NetworkNotReachable(bool isNetwork)
        {
            if(resFromServerDealer!= null)
            {
                resFromServerDealer.OnNetWorkRecover(isNetwork);
            }
        }
        /// <summary>
        /// phpReqCount is not reset, so after the tip has been shown once, a single further failure
        /// shows it again.
        /// </summary>
        public void OnPhpReqFailTipCallBack()
        {
            StartPhpReq();
        }
        void HotResUpdateFail(FileInfoData fid)
        {
            fileInfoData = fid;
            tipCallback(LoadingView.ELoadTipType.LoadHotFail);
        }
        public void HotResUpdateFailCallBack()
        {
            if(resFromServerDealer != null)
            {
                resFromServerDealer.OnFailLoad();
            }
        }
        public void OpInfoUpdateFailCallback()
        {
            ResFileManager.Instance.LoadCdnOpInfo(OnLoadOpInfoCallBack);
        }
        public void InfoUpdateFailCallback()
        {
            ResFileManager.Instance.LoadCdnInfo(OnLoadInfoCallBack);
        }
        #region 发送上报
        public void WriteHotResServerReport()
        {
            if (!isHotUpdateEnd)
            {
                LoadResPolicy.WriteTempPersistenToLocal();
            }
            else
            {
                LoadResPolicy.WritePersistenToLocal();
            }
        }       
        #endregion


        #region PHP service

        IEnumerator RequestResInfo()
        {
            phpReqCount += 1;
            CustomDebug.Log("#hotRes  向php请求最新版本，本地orgVersion:" + orgVersion + ",phpReqCount:" + phpReqCount);
            // The signature is the MD5 of the method and version names joined with their values,
            // matching the fields posted below.
            string sign = Md5.GetResInfoMd5("methodsource.get_source_list&version" + orgVersion);
            WWWForm wwwf = new WWWForm();
            wwwf.AddField("version", orgVersion, System.Text.Encoding.UTF8);
            wwwf.AddField("method", "source.get_source_list", System.Text.Encoding.UTF8);
            wwwf.AddField("sign", sign, System.Text.Encoding.UTF8);
            string phpAdd = PathManager.DKMPHPPort;
            UnityWebRequest wReq =  UnityWebRequest.Post(phpAdd, wwwf);
            wReq.timeout = 25;
#pragma warning disable 618
            // Send is the obsolete name of the request call, hence the surrounding warning
            // suppression.
            yield return wReq.Send();
            if (wReq.error != null && wReq.error.Length > 0)
            {
                CustomDebug.LogError("#hotRes  wReq.error: " + wReq.error + ",wReq.timeout:" + wReq.timeout);
                DealPhpFailedData();
            }
            else
            {
                string text = wReq.downloadHandler.text;
                DealOnPhpReturn(text);
            }
#pragma warning restore 618
            wReq.Dispose();
            wReq = null;
        }
        void DealOnPhpReturn(string content)
        {
            // Guards against handling a second reply after one has already been processed.
            if (isPhpReqSuccess == 1)
            {
                return;
            }
            isPhpReqSuccess = 1;
            CustomDebug.Log("#hotRes  php 数据返回:" + content.Length + ",content:" + content);
            // Parses the reply into HttpRspInfo; only the state values "success" and "failed" are
            // recognised, and any other value is logged and retried like a failure.
            HttpRspInfo hri = JsonUtility.FromJson<HttpRspInfo>(content);
            switch (hri.state)
            {
                case "failed":
                    DealPhpFailedData();
                    break;
                case "success":
                   NotificationManager.Instance. PostCommand(NoticeCommand.HOT_RES_DATA_BACK);
                    // Stores the download base address and optional info URL before the CDN
                    // optional info is loaded, since that load and later downloads read them.
                    PathManager.DKMPHPAdress = hri.url;//资源下载地址更新
                    PathManager.OpInfoUrl = hri.opurl;
                    phpdata = hri.data;
                    ResFileManager.Instance.LoadCdnOpInfo(OnLoadOpInfoCallBack);
                    break;
                default:
                    CustomDebug.LogError("#hotRes  php.error" + content);
                    DealPhpFailedData();
                    break;
            }
        }
        /// <summary>
        /// A null list means the optional info could not be loaded, and the UI may retry through
        /// OpInfoUpdateFailCallback.
        /// </summary>
        void OnLoadOpInfoCallBack(FileInfoDic list)
        {
            if(list != null)
            {
                LoadResPolicy.AnalyseOptionalList(list);
                AnalysePhpData(phpdata);
            }
            else
            {
                tipCallback.Invoke(LoadingView.ELoadTipType.LoadOpInfoFail);
                return;
            }                      
        }
        void AnalysePhpData(string data)
        {
            // No data, or fewer than two lines, is treated as no pending update, and the pass ends
            // with the version taken from Config at construction.
            if(data == null || data.Length == 0)
            {
                tipCallback.Invoke(LoadingView.ELoadTipType.NewVersion);
                EndUpdateRes();
                return;
            }
            string[] phplines = data.Split(new char[]{ '\n'});
            if(phplines == null|| phplines.Length < 2)
            {
                tipCallback.Invoke(LoadingView.ELoadTipType.NewVersion);
                EndUpdateRes();              
            }
            else
            {
                // Drops the last character of each of the first two lines, so each must be at
                // least one character long.
                hotVersion = phplines[0].Substring(0, phplines[0].Length - 1);
                hotSecondLine = phplines[1].Substring(0, phplines[1].Length - 1);
                Config.targetVersion = hotVersion;
                // Temp files are kept only when the stored temp version equals the new hot
                // version.
                if (NeedDeleteTempHotFiles())
                {
                    DeleteTempHotFiles();
                }
                LoadResPolicy.UpdateTempPersistenVersion(hotVersion);
                LinesToAddOrDelete(phplines);
                StartDownloadRes();
            }
        }
        void DealPhpFailedData()
        {
            // phpReqCount counts every request, so the tip appears after the fourth failed
            // attempt, e.g. counts 1, 2 and 3 retry and count 4 shows PhpFile.
            if (phpReqCount > 3)
            {
                tipCallback.Invoke(LoadingView.ELoadTipType.PhpFile);
            }
            else
            {
                StartPhpReq();
            }
        }
        /// <summary>
        /// Lines from the third onward with two tokens are queued for download until a line whose
        /// only token is "-", after which they are queued for deletion, e.g. "a.ab m1", "-", "b.ab
        /// m2" queues a.ab to add and b.ab to delete.
        /// </summary>
        void LinesToAddOrDelete(string[] lines)
        {
            bool isAdd = true;
            for (int i = 2; i < lines.Length; i++)
            {
                string[] sp = lines[i].Split(new char[] { ' ' });
                if (sp.Length > 1)
                {
                    string name = sp[0];
                    string md5 = sp[1].Replace("\r", string.Empty);
                    FileInfoData fid = new FileInfoData(name, md5, EResType.Hot);
                    if (isAdd)
                    {
                        hotToAddQueue.Enqueue(fid);
                    }
                    else
                    {
                        hotToDelQueue.Enqueue(fid);
                    }
                    CSharpDllLoadHelp.Instance.CheckDllUpdate(fid.RelatePath, isAdd);
                }
                else
                {
                    // A single-token line other than "-" is skipped and leaves the current mode
                    // unchanged.
                    string key = sp[0].Replace("\r", string.Empty);
                    if (key == "-")
                    {
                        isAdd = false;
                    }
                }
            }
        }
        void DeleteUnneedRes()
        {
            while(hotToDelQueue.Count > 0)
            {
                FileInfoData fid=
                    hotToDelQueue.Dequeue();
                LoadResPolicy.RemovePersistentHotResInfo(fid);
            }
        }
        /// <summary>
        /// Only one downloader may exist at a time; a second call while it is set only logs.
        /// </summary>
        void StartDownloadRes()
        {
            if (resFromServerDealer == null)
            {
                resFromServerDealer = new ResFromServerDealer();
                resFromServerDealer.StartLoadRes(hotToAddQueue, HotResUpdateFinish, HotResUpdateFail);
            }
            else
            {
                CustomDebug.Log("#hotRes 已有下载器,不能重复创建");
            }
        }
        /// <summary>
        /// Clears the downloader so GetResPercent returns 0 and a later StartDownloadRes can create
        /// a new one.
        /// </summary>
        void HotResUpdateFinish()
        {
            CustomDebug.Log("#hotRes   必更资源下载完毕");
            if(resFromServerDealer != null)
            {
                resFromServerDealer = null;
            }
            EndUpdateRes();
        }
        /// <summary>
        /// Commits the versions first, then updates persistent info before the temp copy, so the
        /// persistent record matches the files copied afterwards.
        /// </summary>
        void EndUpdateRes()
        {
            Config.version = hotVersion;
            Config.targetVersion = hotVersion;
            Config.versionSecondLine = hotSecondLine;
         AnalyseSecondLine(hotSecondLine);          
            DeleteUnneedRes();
            LoadResPolicy.UpdatePersistenVersion(hotVersion);
            LoadResPolicy.SaveTempToPersistent();
            // Set before WriteHotResServerReport so that it writes the persistent info rather than
            // the temp info.
            isHotUpdateEnd = true;
            CopyFilesFromTempRes();
            WriteHotResServerReport();
            CSharpDllLoadHelp.Instance.CheckDllDirty(OnDllGotResult);
        }
        void OnDllGotResult()
        {
            CheckRes();
        }
        void CheckRes()
        {
            ResFileManager.Instance.LoadCdnInfo(OnLoadInfoCallBack);
        }
        /// <summary>
        /// Resources pass only when both the DLL check and ResUpdateCheck succeed; either failure
        /// triggers RepairRes, and a null list asks the UI to retry through InfoUpdateFailCallback.
        /// </summary>
        void OnLoadInfoCallBack(FileInfoDic list)
        {
            if (list != null)
            {
                bool isPass = CSharpDllLoadHelp.Instance.CheckDllRes();
                if(isPass)
                {
                    isPass= ResUpdateCheck.Instance.Check(list);
                    if(isPass)
                    {
                        LoadResPolicy.OnLoadOptionalRes();
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                    else
                    {
                        RepairRes();
                    }
                }
                else
                {
                    RepairRes();
                }
            }
            else
            {
                tipCallback.Invoke(LoadingView.ELoadTipType.LoadHotInfoFail);
            }      
        }        
        void RepairRes()
        {
            CustomDebug.LogError("#hotRes  热更结束后检测资源不匹配,重新覆盖安装");
            MainUpdate.Instance.RepairRes();
        }

        /// <summary>
        /// Reads fixed two-character fields from the second header line, which must be at least 8
        /// characters long or Substring throws.
        /// </summary>
        void AnalyseSecondLine(string typeString)
        {
            string protectedKey = typeString;

            string clineFineString = typeString.Substring(0, 2);
            string tlineFileString= typeString.Substring(2, 2);
            string encryptEnableString= typeString.Substring(4,2);
            Md5.NeedMD5 = true;
            // Characters 4-5 choose encryption: "00" gives LuaExcel, "01" gives AllRes, and
            // anything else turns AES off.
            if(encryptEnableString == "00")
            {
                AES.NeedAES = true;
                AES.EncodeCode= AES.EncodeCodeType.LuaExcel;
            }
            else if(encryptEnableString == "01")
            {
                AES.NeedAES = true;
                AES.EncodeCode = AES.EncodeCodeType.AllRes;
            }
            else
            {
                AES.NeedAES = false;
                AES.EncodeCode = AES.EncodeCodeType.None;
            }
            // Characters 10-11 are read only when the line is exactly 12 characters long.
            if(typeString.Length ==12)
            {
                string cnewkey= typeString.Substring(10, 2);
                AES.NewVersionKey = cnewkey;
            }
            // Characters 6-7 choose the load policy, e.g. "01" gives SetPolicy(0).
            string clineResString = typeString.Substring(6, 2);
            DealResLoadMethod(clineResString);
        }
        /// <summary>
        /// Codes other than "00" and "01" leave the current policy unchanged.
        /// </summary>
        void DealResLoadMethod(string clineResString)
        {
            switch (clineResString)
            {
                case "00":
                    LoadResPolicy.SetPolicy(5);
                    break;
                case "01":
                    LoadResPolicy.SetPolicy(0);
                    break;
            }
        }

        void CopyFilesFromTempRes()
        {
            List<string> files = new List<string>();
            string filePath = PathManager.TempInfoPath;
            ResFileManager.Instance.GetFiles(filePath, ref files);
            ResFileManager.Instance.CopyFiles(files);
            LoadResPolicy.OnDestroyTempPersistInfo();
        }
        /// <summary>
        /// True when no temp version is stored or it differs from the new hot version.
        /// </summary>
        bool NeedDeleteTempHotFiles()
        {
            if (tempVersion == null || tempVersion == string.Empty)
            {
                return true;
            }
            if (!string.Equals(tempVersion, hotVersion))
            {
                return true;
            }
            return false;
        }
        void DeleteTempHotFiles()
        {
            LoadResPolicy.OnDestroyTempPersistInfo();
        }
        /// <summary>
        /// Drops the queues and callbacks; nothing recreates them, so the instance cannot run
        /// another update afterwards.
        /// </summary>
        public void OnDestroy()
        {
            hotToAddQueue = null;
            hotToDelQueue = null;
            callback = null;
            tipCallback = null;
        }
        #endregion
    }
}
