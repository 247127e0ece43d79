/*
 * Indexes file entries both by insertion order and by buckets keyed on path length, so that
 * lookups by relative path only search entries whose path has the same length modulo 31. Add and
 * Remove keep the bucket array and the ordered list in step: every entry sits in one bucket and
 * once in the list. Index-based access and text output use the list order, while Got, ContainPath
 * and FindFileInfoData pick a bucket with GetLength and pass the query to that FileInfoContainer.
 * Got returns None, ContainPath false and FindFileInfoData null when the chosen bucket was never
 * created.
 */
using System.Collections.Generic;
using System.Text;
namespace EVVONEX.Core{
    public class FileInfoDic
    {
        /// <summary>
        /// Buckets indexed by GetLength; a slot stays null until the first entry with that length
        /// remainder is added.
        /// </summary>
        FileInfoContainer[] fileInfoContainerArray;
        /// <summary>
        /// Insertion-ordered copy of every added entry, used by Count, the indexer, RemoveAt and
        /// GetWriteInfo.
        /// </summary>
        List<FileInfoData> dataList;
        public FileInfoDic()
        {
            fileInfoContainerArray=new FileInfoContainer[32];
            dataList =new List<FileInfoData>();
        }
        /// <summary>
        /// No duplicate check is made here, so adding the same path twice stores it twice in both
        /// the bucket and the list.
        /// </summary>
        public void Add(FileInfoData fileInfoData)
        {
            string s = fileInfoData.RelatePath;
            int index = GetLength(s);
            FileInfoContainer fileInfoContainer = fileInfoContainerArray[index];
            if(fileInfoContainer == null)
            {
                fileInfoContainer = new FileInfoContainer(index);
                fileInfoContainerArray[index]= fileInfoContainer;
            }
            if(fileInfoContainer != null)
            {
                fileInfoContainer.Add(fileInfoData);
            }
            dataList.Add(fileInfoData);
        }
        /// <summary>
        /// Converts a list position into an entry, then removes it through Remove so the bucket is
        /// updated as well.
        /// </summary>
        public void RemoveAt(int index)
        {
            FileInfoData fileInfoData = dataList[index];
            Remove(fileInfoData);
        }
        public void Remove(FileInfoData fileInfoData)
        {
            string s = fileInfoData.RelatePath;
            int index = GetLength(s);
            FileInfoContainer fileInfoContainer = fileInfoContainerArray[index];
            if (fileInfoContainer != null)
            {
                fileInfoContainer.Remove(fileInfoData);
            }
            // Removes the first list element that List.Remove treats as equal to the argument.
            dataList.Remove(fileInfoData);
        }
        public int Count
        {
            get
            {
                if(dataList == null)
                {
                    return 0;
                }
                return dataList.Count;
            }
        }
        /// <summary>
        /// An empty list yields null, but any other out-of-range index still throws from the list.
        /// </summary>
        public FileInfoData this[int index]
        {
            get
            {
                if(dataList == null||dataList.Count==0)
                {
                    return null;
                }
                return dataList[index];
            }
        }
        /// <summary>
        /// Only the bucket for this path length is asked, so entries whose paths have other lengths
        /// are never compared.
        /// </summary>
        public EFileInfoDataEqualType Got(FileInfoData fileInfoData)
        {
            string s = fileInfoData.RelatePath;
            int index = GetLength(s);
           
            FileInfoContainer fileInfoContainer = fileInfoContainerArray[index];
            if(fileInfoContainer == null)
            {
                return EFileInfoDataEqualType.None;
            }
            EFileInfoDataEqualType result= fileInfoContainer.Contain(fileInfoData);
            return result;
        }
        public bool ContainPath(string path)
        {
            int index = GetLength(path);
            FileInfoContainer fileInfoContainer = fileInfoContainerArray[index];
            if(fileInfoContainer == null)
            {
                return false;
            }
            bool isContain= fileInfoContainer.ContainPath(path);
           
            return isContain;
        }
        public FileInfoData FindFileInfoData(string path)
        {
            int index = GetLength(path);
            FileInfoContainer fileInfoContainer = fileInfoContainerArray[index];
            if(fileInfoContainer == null)
            {
                return null;
            }
            FileInfoData fileInfoData =fileInfoContainer.FindFileInfoData(path);
            return fileInfoData;
        }
        /// <summary>
        /// Gives a bucket index from 0 to 30, e.g. a 40-character path maps to 40 % 31 = 9 and an
        /// empty path maps to 0.
        /// </summary>
        int GetLength(string s)
        {
            string str = s;
            int length = str.Length;
            length %= 31;
            return length;
        }
        /// <summary>
        /// Appends one "RelatePath MD5" line per entry, in insertion order, to the caller's
        /// builder.
        /// </summary>
        public void GetWriteInfo(StringBuilder recorder)
        {
            if(dataList == null)
            {
                return;
            }
            int count = dataList.Count;
            for(int i = 0; i < count; i++)
            {
                FileInfoData fid = dataList[i];
                recorder.Append(fid.RelatePath);
                recorder.Append(" ");
                recorder.Append(fid.MD5);
                recorder.Append("\n");
            }
        }
    }
}
