/*
 * Holds the resource-loading policy and the record of which resource files exist where.
 * LoadResPolicy keeps three FileInfoDicPair lists, built by InitAllPairs and filled by
 * ReadPairFileData, and finds each one by the byte value of its EPairType. These lists answer
 * existence checks, record downloaded files and move entries from the temporary list into the
 * persistent one. For optional resources, AnalyseOptionalList compares the local list with the
 * server's to fill resOptionalList. OnLoadOptionalRes then requests each file no local list holds
 * and records it in a separate server list, and DownOptionalResFinish counts successes or retries
 * failures. KeyProto is a separate fixed set of two protocols checked by IsKeyProto.
 */
using UnityEngine;
using CusProtobuf;
using System.IO;
using System.Text;

namespace EVVONEX.Core
{
    public class KeyProto
    {
        private EProtocol[] keyProtoArray;
        int refNum;

        public KeyProto()
        {
            keyProtoArray = new EProtocol[]{  EProtocol.TransferSceneRsp,      //转场
                                              EProtocol.ReconnectRsp};           //重连
        }

        /// <summary>
        /// True only for TransferSceneRsp or ReconnectRsp, found by a linear scan.
        /// </summary>
        public bool IsKeyProto(EProtocol proto)
        {
            for (int i = 0; i < keyProtoArray.Length; i++)
            {
                EProtocol p = keyProtoArray[i];

                if (p == proto)
                    return true;
            }

            return false;
        }
    }
    public class LoadResPolicy
    {
        /// <summary>
        /// The three comparers created by InitAllPairs. Slot 2 is treated as the temporary list by
        /// OnDestroyTempPersistInfo, and IsResExist reads slots 0 and 1 directly. The array is null
        /// until InitAllPairs runs, and again after ResetData.
        /// </summary>
        private static FileInfoDicPair[] pairsArray;  //三个静态启动的类

        /// <summary>
        /// Raw server hot-info text; within this class it is only read by the test dump.
        /// </summary>
        public static string hotinfofromsevContent;

        /// <summary>
        /// Server list of optional files, rebuilt on each OnLoadOptionalRes. While it is null,
        /// IsResOpOnServer returns false and AddPersistentPathToLocalInfo and DownOptionalResFinish
        /// do nothing.
        /// </summary>
        private static FileInfoDicPair severList;

        /***
            加载方案 ：
             策略：
             游戏启动第一个版本： 热更 > 安装包 > hotcache > Web
             游戏启动其他版本： hotcache > web > 安装包 
             Web失效， 标志状态为1
         */

        public static void SetPolicy(int id)
        {
            // There is no range check here, but GetCurrentPolicyOrders indexes loadPolicy with
            // this id, so it must be 0 to 7.
            currentPolicy = id;
        }

        public static int GetCurrentPolicyID
        {
            get
            {
                return currentPolicy;
            }
        }
        // 安装包 2 ， 热更文件夹 1 ， Web 资源服务器 ，一定加载资源服务器 3
        private static int[] policyZero = new int[] { 2, 1, 3 };
        private static int[] policyOne = new int[] { 1, 2, 3 };
        private static int[] policyTwo = new int[] { 2, 3 };
        private static int[] policyThree = new int[] { 1, 3 };

        private static int[] policyFour = new int[] { 1};
        private static int[] policySix = new int[] {2  };

        private static int[] policyFive = new int[] { 2, 1 };
        private static int[] policySeven = new int[] {3 };
        /// <summary>
        /// Slots follow the names, not the declaration order: id 4 gives {1}, id 5 gives {2, 1}, id
        /// 6 gives {2} and id 7 gives {3}.
        /// </summary>
        public static int[][] loadPolicy = new int[][] { policyZero, policyOne, policyTwo, policyThree, policyFour, policyFive, policySix, policySeven };

        /// <summary>
        /// The default policy 3 resolves to the orders {1, 3}.
        /// </summary>
        private static int currentPolicy = 3;  

        /// <summary>
        /// Filled through ref by DealOptionalList and consumed by OnLoadOptionalRes.
        /// </summary>
        private static FileInfoDic resOptionalList = null;

        #region 加载资源处理

        public static int[] GetCurrentPolicyOrders()
        {
            // Returns the shared array itself, so a caller that edits it changes that policy for
            // every later caller.
            return loadPolicy[currentPolicy];
        }

        //关闭游戏释放数据的
        public static void ResetData()
        {
            // Each pair saves its file before it is dropped, so this also acts as the final save.
            // Afterwards FindPairByType returns null until InitAllPairs runs again.
            if (pairsArray != null)
            {
                for (int i = 0; i < pairsArray.Length; i++)
                {
                    FileInfoDicPair Pair = pairsArray[i];
                    Pair.WriteFile();
                    Pair = null;
                    pairsArray[i] = null;
                }
                pairsArray = null;
            }
        }
        public static void OnOverInstall()
        {
            //1、重置对比字典列表（chacheHot，pesis)
            OnPairsReset();
            //2、销毁临时目录
            OnDestroyTempPersistInfo();
            //3、重置登录过程获取的版本信息
            Config.version = string.Empty;
            Config.targetVersion = string.Empty;
            Config.versionSecondLine = string.Empty;
            //4、删除dll
            CSharpDllLoadHelp.Instance.DelAssemblyCSharp();
        }

        //覆盖重装调用此方法重置
        public static void OnPairsReset()
        {
            if (pairsArray != null)
            {
                for (int i = 0; i < pairsArray.Length; i++)
                {
                    FileInfoDicPair Pair = pairsArray[i];
                    // Each pair runs its over-install handling and then Reset; the pairs
                    // themselves stay in the array.
                    Pair.OnOverInstall();
                    Pair.Reset();
                }
            }
        }

        public static void OnDestroyTempPersistInfo()
        {
            // Slot 2 is the temporary list; the bounds test only guards against a smaller array.
            int tempIndex = 2;
            if (pairsArray != null && tempIndex < pairsArray.Length)
            {
                FileInfoDicPair Pair = pairsArray[tempIndex];
                Pair.OnOverInstall();
                Pair.Reset();
            }
        }

        //资源加载前的路径判断，看看文件是否存在
        public static bool IsResExist(EFileSources policy, string path)
        {      
            // A missing list is handled differently per source. No persistent list means false,
            // but no in-package list means true, so package loads are still attempted. Web and any
            // other source always answer true. For example, with pairsArray null, PersistentPath
            // gives false while DataPath gives true.
            switch (policy)
            {
                case EFileSources.PersistentPath:
                    int index = 0;
                    if (pairsArray != null && pairsArray[index] != null && pairsArray[index].ContainPathInAll(path))
                    {
                        return true;
                    }
                    return false;
                case EFileSources.DataPath:
                    int index1 = 1;
                    if (pairsArray == null || pairsArray[index1] == null)
                        return true;
                    if (pairsArray[index1].ContainPathInAll(path))
                    {
                        return true;
                    }
                    return false;
                case EFileSources.Web:
                    return true;
            }     
            return true ;
        }

        public static bool IsResOpOnServer(string name)
        {
            if (severList == null)
                return false;

            if (severList.ContainPathInAll(name))
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 资源文件对比器相关

        public static void InitAllPairs()
        {
            // Creates pairs for EPairType values 0, 1 and 2. Calling this again replaces the
            // existing pairs without saving them.
            int length = 3;
            pairsArray = new FileInfoDicPair[length];

            for (byte i = 0; i < length; i++)
            {
                EPairType pairType = (EPairType)i;
                pairsArray[i] = new FileInfoDicPair(pairType);
            }
        }

        public static void ReadPairFileData(EPairType type, string orgString)
        {
            // Does nothing if InitAllPairs has not run or the type has no slot.
            FileInfoDicPair pair = LoadResPolicy.FindPairByType(type);
            if (pair != null)
                pair.ReadFile(orgString);
        }

        public static FileInfoDicPair FindPairByType(EPairType type)
        {
            // The enum's byte value is the array slot. A value of 3 or more, or any call before
            // InitAllPairs, yields null.
            int index = (byte)type;
            if (pairsArray != null && index < pairsArray.Length)
            {
                FileInfoDicPair findPair = pairsArray[index];
                return findPair;
            }
            return null;
        }

        //写入持久化表
        public static void WritePersistenToLocal()
        {
            FileInfoDicPair finder = LoadResPolicy.FindPairByType(EPairType.Persistent);
            if (finder != null)
            {
                finder.WriteFile();
            }
        }
        //写入中间表
        public static void WriteTempPersistenToLocal()
        {
            FileInfoDicPair finder = LoadResPolicy.FindPairByType(EPairType.TempPersistent);
            if (finder != null)
            {
                finder.WriteFile();
            }
        }

        ////////////////////////////////test
        public static void WriteTestPersistenToLocal()
        { 
            // Debug dump of the Persistent and InPackage lists plus the raw server text. It is
            // written as UTF-8 to PathManager.TestHotInfo(), and the folder is created first if
            // missing.
            StringBuilder sb = new StringBuilder();
            FileInfoDicPair finder = LoadResPolicy.FindPairByType(EPairType.Persistent);
            if (finder != null)
            {
                sb.Append("--------[Persistent]--------\n");
                StringBuilder fileDataBuilder = finder.GetFileData();
                sb.Append(fileDataBuilder);
                sb.Append("\n");
            }

            finder = LoadResPolicy.FindPairByType(EPairType.InPackage);
            if (finder != null)
            {
                sb.Append("--------[InPackage]--------\n");
                StringBuilder fileDataBuilder = finder.GetFileData();
                sb.Append(fileDataBuilder);
                sb.Append("\n");
            }
            sb.Append("--------[Server]--------\n");
            sb.Append(LoadResPolicy.hotinfofromsevContent);


            if (Directory.Exists(PathManager.TestInfoPath) == false)
            {
                Directory.CreateDirectory(PathManager.TestInfoPath);
            }


            string path = PathManager.TestHotInfo();

            string content = sb.ToString();

            File.WriteAllText(path, content, Encoding.UTF8);
        }
        ////////////////////////////////test

        public static void AddPersistentPathToLocalInfo(string path, bool bOpCount = false)
        {
            if (string.IsNullOrEmpty(path))
                return;
            if (severList == null)
                return;
            // The progress counter rises before the server-list lookup, so a path missing from
            // severList still counts.
            if (bOpCount)
                ++opResDownCount;

            // Only files known to severList are recorded, and they go into the persistent pair's
            // optional entries, not its hot ones.
            FileInfoData fid = severList.FindFileInfoData(path);
            if (fid == null)
                return;
            EPairType type = EPairType.Persistent;
            FileInfoDicPair pair = FindPairByType(type);
            if (pair != null)
            {
                pair.AddOp(fid);
            }
        }

        public static void AddTempPersistentPathToLocalInfo(FileInfoData fid)
        {
            if (fid == null)
                return;
            // Files in the temporary list are always recorded as hot entries.
            EPairType type = EPairType.TempPersistent;
            FileInfoDicPair pair = FindPairByType(type);
            if (pair != null)
            {
                pair.AddHot(fid);
            }
        }

        //热更临时文件夹写入热更新目录
        public static void ApplyTempToPersistent(string content)
        {
            EPairType type = EPairType.Persistent;
            FileInfoDicPair pair = FindPairByType(type);

            if (pair == null)
                return;

            string str = string.Empty;
            FileInfoDic hotDic = new FileInfoDic();
            FileInfoDic opDic = new FileInfoDic();

            // ResFileManager parses the serialized text into hot and optional lists. Only the hot
            // list is merged below; the optional list and the extra string are dropped. Nothing is
            // written to disk here; WritePersistenToLocal does that.
            ResFileManager.Instance.ReadFileData(content, ref hotDic, ref opDic, ref str);

            for (int i = 0; i < hotDic.Count; i++)
            {
                FileInfoData fid = hotDic[i];
                pair.AddHot(fid);
            }
            return;
        }

        public static void RemovePersistentHotResInfo(FileInfoData fid)
        {
            EPairType type = EPairType.Persistent;
            FileInfoDicPair pair = FindPairByType(type);

            if (pair != null)
            {
                // The entry leaves the list first, then the pair's DeleteFile is called for it.
                pair.RemoveHot(fid);
                pair.DeleteFile(fid);
            }
        }

        public static void RemovePersistentOpResInfo(FileInfoData fid)
        {
            EPairType type = EPairType.Persistent;
            FileInfoDicPair pair = FindPairByType(type);

            if (pair != null)
            {
                // Same two steps as for hot entries, but for an optional entry.
                pair.RemoveOp(fid);
                pair.DeleteFile(fid);
            }
        }

        public static void UpdateTempPersistenVersion(string version)
        {
            EPairType type = EPairType.TempPersistent;
            FileInfoDicPair pair = FindPairByType(type);

            if (pair != null)
            {
                pair.UpdateVersion(version);
            }
        }

        public static void UpdatePersistenVersion(string version)
        {
            EPairType type = EPairType.Persistent;
            FileInfoDicPair pair = FindPairByType(type);

            if (pair != null)
            { 
                pair.UpdateVersion(version);
            }
        }

        
        public static void SaveTempToPersistent()
        { 
            StringBuilder sb = new StringBuilder();

            FileInfoDicPair pair = FindPairByType(EPairType.TempPersistent);
            if (pair != null)
            {
                // Serializes the temporary list so ApplyTempToPersistent can re-parse it into the
                // persistent one. If there is no temporary pair, the text passed on is empty.
                sb = pair.GetFileData();
            }
            string content = sb.ToString();
            ApplyTempToPersistent(content);
        }

        public static bool CheckPersistentRes()
        {
            FileInfoDicPair pair = FindPairByType(EPairType.Persistent);
            if (pair != null)
            {
                // False when there is no persistent pair; otherwise the pair's own check decides.
                return pair.CheckHotResIsExist();
            }
            return false;
        }

        public static void AnalyseOptionalList(FileInfoDic opResList)
        {
            // A null or empty server list leaves both the local state and resOptionalList
            // unchanged.
            if (opResList != null && opResList.Count > 0)
            {
                FileInfoDicPair pair = FindPairByType(EPairType.Persistent);
                if (pair != null)
                {
                    FileInfoDic localOpDic = pair.GetOpInfoDic();
                    DealOptionalList(localOpDic, opResList);
                }
            }
        }

        private static void DealOptionalList(FileInfoDic srcList, FileInfoDic desList)
        {
            FileInfoDic removeList = null;
            // CompareFileInfo fills resOptionalList and removeList through ref, using the local
            // optional list and the server's. Each entry in removeList then goes to
            // RemovePersistentOpResInfo.
            FileInfoCompare.CompareFileInfo(srcList, desList, ref resOptionalList, ref removeList);

            string path = PathManager.BaseInfoPath;
            StringBuilder opSb = new StringBuilder();
            
     
            if (removeList != null)
            {
                for (int i = 0; i < removeList.Count; i++)
                {
                    FileInfoData fid = removeList[i];            
                    LoadResPolicy.RemovePersistentOpResInfo(fid);
                }
            }
        }

        /// <summary>
        /// Feed GetOptionalProgress: the done count grows with each successful optional download,
        /// and the max is set when a batch is queued.
        /// </summary>
        private static int opResDownCount = 0;
        private static int opResMaxCount = 0;

        public static void OnLoadOptionalRes()
        {
            // A fresh server list each call, so ids from an earlier batch no longer match in
            // DownOptionalResFinish.
            severList = new FileInfoDicPair(EPairType.FromServer);

            if (resOptionalList != null)
            {               
                for (int i = 0; i < resOptionalList.Count; i++)
                {
                    FileInfoData fid = resOptionalList[i];
                    ENeedDownResPathType type = LoadResPolicy.GetNeedDownPathType(fid);
                    // None means no local list holds the file, so only those files are downloaded
                    // and recorded. Files found in the package, persistent or temporary lists are
                    // skipped.
                    if (type == ENeedDownResPathType.None)
                    {
                        LoadController.Instance.LoadFromResServer(fid, DownOptionalResFinish,false);
                        severList.AddOp(fid);
                    }
                }
                // Max is read from the new server list after queuing, and the done count restarts
                // at 0.
                opResMaxCount = severList.GetOpListCount();
                opResDownCount = 0;
            }
        }

        private static void DownOptionalResFinish(string id, object obj)
        {
            if (severList == null)
                return;
            bool isSuccess = false;

            FileInfoData fid = severList.FindFileInfoData(id);

            // obj carries the success flag as a boxed bool; a null obj counts as failure.
            if (obj != null)
                isSuccess = (bool)obj;

            // Ids that are not in the current server list are ignored.
            if (fid == null)
                return;
            fid.SetFinishState(isSuccess);

         
            if (isSuccess)
            {
                // On success, the file is recorded as a persistent optional entry and the done
                // count rises.
                LoadResPolicy.AddPersistentPathToLocalInfo(fid.RelatePath, true);
            }
            else
            {
                DoWhenSingleResFail(fid);
            }
        }
        private static void DoWhenSingleResFail(FileInfoData fileInfoData)
        {
            // Retries while FailtureTime is below 2; after that it only logs. A file that never
            // succeeds never counts, so progress stays below the max, for example 4/5.
            if (fileInfoData.FailtureTime < 2)
            {
                LoadController.Instance.LoadFromResServer(fileInfoData, DownOptionalResFinish, false);
            }
            else
            {
                CustomDebug.LogError("非必更资源下载失败:" + fileInfoData.RelatePath + ",fileInfoData.FailtureTime :" + fileInfoData.FailtureTime);
            }
        }

        public static string GetOptionalProgress()
        {
            // Formats as done/total; 3 finished out of 5 queued gives 3/5.
            string info = string.Format("{0}/{1}", opResDownCount, opResMaxCount);

            return info;
        }
        #endregion

        #region 资源加载特殊情况处理 CheckIsOutOfPackageHot....
        public static ENeedDownResPathType GetNeedDownPathType(FileInfoData fid)
        {
            // Checks the package list first, then the persistent list, then the temporary one, and
            // the first match wins. The temporary list only matches a same hot entry. None means
            // the file must come from the server.
            ENeedDownResPathType type = ENeedDownResPathType.None;
            FileInfoDicPair findPair = FindPairByType(EPairType.InPackage);
            if (findPair != null)
            {
                EResPathType pType = findPair.GotRes(fid);
                if (pType == EResPathType.sameHot)
                    type = ENeedDownResPathType.InPackageHot;
                else if (pType == EResPathType.sameOp)
                    type = ENeedDownResPathType.InPackageOp;
            }

            if (type == ENeedDownResPathType.None)
            {
                findPair = FindPairByType(EPairType.Persistent);
                if (findPair != null)
                {
                    EResPathType pType = findPair.GotRes(fid);
                    if (pType == EResPathType.sameHot)
                        type = ENeedDownResPathType.InPersistentHot;
                    else if (pType == EResPathType.sameOp)
                        type = ENeedDownResPathType.InPersistentOp;
                }
            }
            if (type == ENeedDownResPathType.None)
            {
                findPair = FindPairByType(EPairType.TempPersistent);
                if (findPair != null)
                {
                    EResPathType pType = findPair.GotRes(fid);
                    if (pType == EResPathType.sameHot)
                        type = ENeedDownResPathType.InTempPersistentHot;

                }
            }

            return type;
        }

        #endregion
    }
}
