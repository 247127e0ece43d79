/*
 * Keeps the hot and optional file lists of one resource location together and reads and writes
 * them as a single info text. Entries read with ReadFile go through AddHot or AddOp, which first
 * look the path up in both lists with GotRes, drop any old entry and, for a persistent pair,
 * delete the old file on disk when only the path matched. GetFileData writes a version header, the
 * hot lines, an "[op]" marker and the optional lines, and WriteFile saves that text only for the
 * Persistent and TempPersistent types. OnOverInstall deletes the location's files and clears the
 * lists, so Reset must run before the lists are used again.
 */
using System;
using System.IO;
using System.Text;
namespace EVVONEX.Core
{
    public class FileInfoDicPair
    {
        const int typeCount = 2;
        EPairType pairType;
        /// <summary>
        /// Holds two lists, indexed by casting EResType.Hot and EResType.Optional to int.
        /// </summary>
        FileInfoDic[] fileInfoDicArray;

        /// <summary>
        /// Set by ReadFile or UpdateVersion; when empty at write time it is filled from
        /// Config.version.
        /// </summary>
        string version;
        public FileInfoDicPair(EPairType pairType)
        {
            this.pairType = pairType;
            fileInfoDicArray = new FileInfoDic[typeCount];
            for (int i = 0; i < typeCount; i++)
            {
                fileInfoDicArray[i] = new FileInfoDic();
            }
        }
        /// <summary>
        /// Rebuilds both lists for InPackage, Persistent and TempPersistent; any other pair type
        /// keeps its current contents.
        /// </summary>
        public void Reset()
        {
            switch (pairType)
            {
                case EPairType.InPackage:
                case EPairType.Persistent:
                case EPairType.TempPersistent:
                    fileInfoDicArray = new FileInfoDic[typeCount];
                    for (int i = 0; i < typeCount; i++)
                    {
                        fileInfoDicArray[i] = new FileInfoDic();
                    }
                    break;
            }
        }
        /// <summary>
        /// GotRes reports only the first list that matches, so if a path is in both lists just one
        /// old entry is removed before the new one is added to hot.
        /// </summary>
        public void AddHot(FileInfoData fileInfoData)
        {
            EResPathType equalType = GotRes(fileInfoData);
            switch(equalType)
            {
                case EResPathType.sameHot:
                    RemoveHot(fileInfoData);
                    break;
                case EResPathType.sameOp:
                    RemoveOp(fileInfoData);
                    break;
                case EResPathType.sameHotPath:
                    RemoveHot(fileInfoData);
                    DeleteFile(fileInfoData);
                    break;
                case EResPathType.sameOpPath:
                    RemoveOp(fileInfoData);
                    DeleteFile(fileInfoData);
                    break;
                default:
                    break;
            }
            // After any removal above, the entry goes into the hot list even if it previously sat
            // in the optional list.
            int index = (int)EResType.Hot;
            Add(index, fileInfoData);
        }
        public void AddOp(FileInfoData fileInfoData)
        {
            // Same replacement steps as AddHot, but the new entry ends up in the optional list.
            EResPathType equalType = GotRes(fileInfoData);
            switch (equalType)
            {
                case EResPathType.sameHot:
                    RemoveHot(fileInfoData);
                    break;
                case EResPathType.sameOp:
                    RemoveOp(fileInfoData);
                    break;
                case EResPathType.sameHotPath:
                    RemoveHot(fileInfoData);
                    DeleteFile(fileInfoData);
                    break;
                case EResPathType.sameOpPath:
                    RemoveOp(fileInfoData);
                    DeleteFile(fileInfoData);
                    break;
                default:
                    break;
            }
            int index =(int)EResType.Optional;
            
            Add(index, fileInfoData);
        }
        void Add(int index, FileInfoData fileInfoData)
        {
            FileInfoDic fileInfoDic = fileInfoDicArray[index];
            fileInfoDic.Add(fileInfoData);
        }
        public void RemoveHot(FileInfoData fileInfoData)
        {
            int index = (int)EResType.Hot;
            Remove(index, fileInfoData);
        }
        public void RemoveOp(FileInfoData fileInfoData)
        {
            int index = (int)EResType.Optional;
            Remove(index, fileInfoData);
        }
        /// <summary>
        /// Matches on RelatePath alone, not on MD5, using case-sensitive ordinal string comparison.
        /// </summary>
        void Remove(int index, FileInfoData fileInfoData)
        {
            FileInfoDic fileInfoDic = fileInfoDicArray[index];
            if (fileInfoDic != null)
            {
                int count = fileInfoDic.Count;
                // Scans from the end so RemoveAt does not shift entries still to be visited; break
                // stops after the last-added match, so one entry is removed per call.
                for(int i = count-1; i >=0; i--)
                {
                    FileInfoData fid = fileInfoDic[i];
                    if(string.Equals(fid.RelatePath, fileInfoData.RelatePath))
                    {
                        fileInfoDic.RemoveAt(i);
                        break;
                    }
                }
                
            }
        }
       /// <summary>
       /// Deletes files only for a Persistent pair; other pair types just lose the list entry.
       /// </summary>
       public void DeleteFile(FileInfoData fid)
        {
            switch (pairType)
            {
                case EPairType.Persistent:
                    // Plain concatenation, so BaseInfoPath must end with a separator for the
                    // joined path to land inside it.
                    string path = PathManager.BaseInfoPath + fid.RelatePath;
                    if (IsUnderBaseInfoPath(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }                  
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// ResFileManager parses the text into two fresh lists and may set the version field
        /// through the ref argument.
        /// </summary>
        public void ReadFile(string orgString)
        {    
            FileInfoDic hotInfoDic = new FileInfoDic();
            FileInfoDic opInfoDic = new FileInfoDic();
            ResFileManager.Instance.ReadFileData(
                orgString, ref hotInfoDic, ref opInfoDic,ref version);
            int hotCount= hotInfoDic.Count;
            int opCount = opInfoDic.Count;
            // Re-adding through AddHot and AddOp applies the replacement rules, so a path present
            // in both parsed lists ends up only where its last occurrence was added.
            for(int i = 0; i < hotCount; i++)
            {
                FileInfoData fid = hotInfoDic[i];
                AddHot(fid);
            }
            for(int i = 0; i < opCount ;i++)
            {
                FileInfoData fid = opInfoDic[i];
                AddOp(fid);
            }
        }
        /// <summary>
        /// Only Persistent and TempPersistent are written to disk; the directory is created first
        /// so WriteAllText does not fail on a missing folder.
        /// </summary>
        public void WriteFile()
        {
            StringBuilder recorder = GetFileData();
            string data = recorder.ToString();
            string path=string.Empty;
            if(data == string.Empty)
            {
                return;
            }
            switch (pairType)
            {
                case EPairType.Persistent:
                    CreateDirectoryIfNotExist(PathManager.BaseInfoPath);
                    path=PathManager.BaseHotInfo();
                    File.WriteAllText(path, data,Encoding.UTF8);
                    break;
                case EPairType.TempPersistent:
                    CreateDirectoryIfNotExist(PathManager.TempInfoPath);                
                    path = PathManager.TempHotInfo();                   
                    File.WriteAllText(path, data,Encoding.UTF8);
                    break;
                case EPairType.InPackage:
                case EPairType.FromServer:
                    break;
            }
        }
        /// <summary>
        /// Output layout is "version|packageVersion", then the second version line, then hot lines,
        /// then "[op]", then optional lines, each line ending in "\n".
        /// </summary>
        public StringBuilder GetFileData()
        {
            StringBuilder recorder= WriteDownPrefixResInfo();
            recorder = WriteDownHotResInfo(recorder);
            recorder = WriteDownOptionalFlag(recorder);
            recorder = WriteDownOpResInfo(recorder);
            return recorder;
        }
        /// <summary>
        /// Has a side effect: an empty version is replaced by Config.version and kept for later
        /// writes.
        /// </summary>
        public StringBuilder WriteDownPrefixResInfo()
        {
            StringBuilder recorder = new StringBuilder();
            if (version == null||version==string.Empty)
            {
                version = Config.version;
            }
            recorder.Append(version);
            recorder.Append("|");
            recorder.Append(Config.packageVersion);
            recorder.Append("\n");
            recorder.Append(Config.versionSecondLine);
            recorder.Append("\n");
            return recorder;
        }
        public StringBuilder WriteDownOptionalFlag(StringBuilder recorder)
        {
            if(recorder == null)
            {
                return null;
            }
            recorder.Append("[op]");
            recorder.Append("\n");
            return recorder;
        }
        public StringBuilder WriteDownHotResInfo(StringBuilder recorder)
        {
            int index= (int)EResType.Hot;
            WriteDownInfo(index, recorder);
            return recorder;
        }
        public StringBuilder WriteDownOpResInfo(StringBuilder recorder)
        {
            int index = (int)EResType.Optional;
            WriteDownInfo(index, recorder);
            return recorder;
        }
        /// <summary>
        /// Each line is "RelatePath MD5", in the list's insertion order.
        /// </summary>
        void WriteDownInfo(int index, StringBuilder recorder)
        {
            FileInfoDic fileInfoDic = fileInfoDicArray[index];
            if (fileInfoDic != null)
            {
                int count = fileInfoDic.Count;
                for (int i = 0; i < count; i++)
                {
                    FileInfoData fileInfoData = fileInfoDic[i];
                    recorder.Append(fileInfoData.RelatePath);
                    recorder.Append(" ");
                    recorder.Append(fileInfoData.MD5);
                    recorder.Append("\n");
                }
                
            }
        }
        public void UpdateVersion(string version)
        {
            this.version = version;
        }
        /// <summary>
        /// Searches the lists in array order and returns the first hit, so a path present in both
        /// returns the entry from the list at index 0.
        /// </summary>
        public FileInfoData FindFileInfoData(string name)
        {
            for (int i = 0; i < typeCount; i++)
            {              
                FileInfoDic fileInfoDic = fileInfoDicArray[i];
                FileInfoData fid= fileInfoDic.FindFileInfoData(name);
                if(fid != null)
                {
                    return fid;
                }
            }
            return null;
        }
        public FileInfoDic GetHotInfoDic()
        {
            int index = (int)EResType.Hot;
            FileInfoDic hotInfoDic = fileInfoDicArray[index];
            return hotInfoDic;
        }            
        public FileInfoDic GetOpInfoDic()
        {
            int index = (int)EResType.Optional;
            FileInfoDic hotInfoDic = fileInfoDicArray[index];
            return hotInfoDic;
        }
        public bool ContainPathInHot(string path)
        {
            int index = (int)EResType.Hot;
            bool isContainPath= ContainPath(index, path);
            return isContainPath;
        }
        public bool ContainPathInOp(string path)
        {
            int index = (int)EResType.Optional;
            bool isContainPath= ContainPath(index, path);
            return isContainPath;
        }
        /// <summary>
        /// Short-circuits: the optional list is checked only when the hot list has no match.
        /// </summary>
        public bool ContainPathInAll(string path)
        {
           bool yes= ContainPathInHot(path);
            if (!yes)
            {
                yes = ContainPathInOp(path);
            }
            return yes;
        }
        bool ContainPath(int index, string path)
        {
            FileInfoDic fileInfoDic = fileInfoDicArray[index];
            if(fileInfoDic != null)
            {
                bool isContainPath = fileInfoDic.ContainPath(path);              
                return isContainPath;            
            }
            return false;
        }
        /// <summary>
        /// Returns on the first list that reports same or samePath, in array-index order; a fresh
        /// None is used per pass and None is returned when neither list matches.
        /// </summary>
        public EResPathType GotRes(FileInfoData fileInfoData)
        {
            for(int i = 0; i < typeCount; i++)
            {
                EResPathType resType = EResPathType.None;
                FileInfoDic fileInfoDic = fileInfoDicArray[i];
                EFileInfoDataEqualType equalType= fileInfoDic.Got(fileInfoData);
                if(equalType == EFileInfoDataEqualType.same)
                {
                    if (i == (int)EResType.Hot)
                    {
                        resType = EResPathType.sameHot;
                        return resType;
                    }
                    else if (i == (int)EResType.Optional)
                    {
                        resType = EResPathType.sameOp;
                        return resType;
                    }
                }
                else if(equalType == EFileInfoDataEqualType.samePath)
                {
                    if (i == (int)EResType.Hot)
                    {
                        resType = EResPathType.sameHotPath;
                        return resType;
                    }
                    else if (i == (int)EResType.Optional)
                    {
                        resType = EResPathType.sameOpPath;
                        return resType;
                    }
                }
            }
            return EResPathType.None;
        }
        /// <summary>
        /// 获取可选资源数量
        /// </summary>
        /// <returns></returns>
        public int GetOpListCount()
        {
            int count = 0;
            FileInfoDic fileInfoDic= fileInfoDicArray[(int)EResType.Optional];
            if(fileInfoDic != null)
            {
                count = fileInfoDic.Count;
            }
            return count;
        }
        /// <summary>
        /// For Persistent, every hot entry must exist as a file under BaseInfoPath; the first
        /// missing one is logged and gives false, and an empty hot list gives true.
        /// </summary>
        public bool CheckHotResIsExist()
        {
            switch (pairType)
            {
                case EPairType.Persistent:
                    FileInfoDic fileInfoDic = fileInfoDicArray[(int)EResType.Hot];
                    if(fileInfoDic != null)
                    {
                        for(int i = fileInfoDic.Count - 1; i >= 0; i--)
                        {
                            FileInfoData fid = fileInfoDic[i];
                            string localPath = PathManager.BaseInfoPath + fid.RelatePath;
                            if (!File.Exists(localPath))
                            {                            
                                CustomDebug.LogError("#hotRes CheckHotResIsExist 本地丢失文件:" + fid.RelatePath);
                                return false;
                            }
                        }
                        return true;
                    }
                    break;
                // InPackage always passes; every other pair type, and a Persistent pair with no
                // hot list, returns false.
                case EPairType.InPackage:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// After this the list array is null, so calls that index it throw until Reset rebuilds it.
        /// </summary>
        public void OnOverInstall()
        {
            switch (pairType)
            {
                case EPairType.Persistent:
                    ResFileManager.Instance.DeleteFiles(PathManager.BaseInfoPath);
                    fileInfoDicArray = null;
                    break;
                case EPairType.TempPersistent:
                    ResFileManager.Instance.DeleteFiles(PathManager.TempInfoPath);
                    fileInfoDicArray = null;
                    break;
            }
        }
        /// <summary>
        /// Resolves both paths with GetFullPath so ".." segments are collapsed, e.g. base
        /// "/data/res/" and relative path "../x" give "/data/x", which does not start with the base
        /// and is rejected.
        /// </summary>
        private static bool IsUnderBaseInfoPath(string path)
        {
            string basePath = PathManager.BaseInfoPath;
            string baseFull = Path.GetFullPath(string.IsNullOrEmpty(basePath) ? "." : basePath);
            // Ensures a trailing separator so a sibling such as "/data/resX" cannot pass the
            // prefix test for "/data/res".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += Path.DirectorySeparatorChar;
            }
            string full = Path.GetFullPath(path);
            // Comparison is ordinal and case-sensitive.
            return full.StartsWith(baseFull, StringComparison.Ordinal);
        }
        private void CreateDirectoryIfNotExist(string path)
        {
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
    }
}
