/*
 * Buckets file entries by the first character of their relative path, so every lookup scans only
 * the entries sharing that character. Add, Contain, ContainPath, FindFileInfoData and Remove all
 * pick the bucket the same way, so an empty path throws on path[0] in each of them.
 */
using System;
using System.Collections.Generic;

namespace EVVONEX.Core 
{
	public class FileInfoContainer 
	{
		int typeCount;
		public Dictionary<char,List<FileInfoData>> dic;
		public FileInfoContainer(int count)
		{
			typeCount = count;
			dic = new Dictionary<char, List<FileInfoData>>();
		}
		/// <summary>
		/// No duplicate check: adding the same entry twice stores it twice in the bucket.
		/// </summary>
		public void Add(FileInfoData fileInfoData)
		{
			string path = fileInfoData.RelatePath;
			char c = path[0];
			if(!dic.ContainsKey(c))
			{
				dic.Add(c,new List<FileInfoData>());
			}
			List<FileInfoData> fd = dic[c];
			fd.Add(fileInfoData);
		}
		//是否Contain fileinfo 返回是否相同 0表示不存在
		public EFileInfoDataEqualType Contain(FileInfoData fileInfoData)
		{
			string path = fileInfoData.RelatePath;
			char c = path[0];
			if(!dic.ContainsKey(c))
			{
				return EFileInfoDataEqualType.None;
			}
			List<FileInfoData> fd = dic[c];
			for(int i=0;i<fd.Count;i++)
			{
				FileInfoData f = fd[i];
				EFileInfoDataEqualType equal = f.TheSame(fileInfoData);
				if(equal!=EFileInfoDataEqualType.None)
				{
					return equal;
				}
			}
				return EFileInfoDataEqualType.None;
		}
		
		/// <summary>
		/// Matches by exact, case-sensitive path only, ignoring MD5.
		/// </summary>
		public bool ContainPath(string path)
		{
			char c = path[0];
			if (!dic.ContainsKey(c))
			{
				return false;
			}
			List<FileInfoData> fd = dic[c];
			for (int i = 0; i < fd.Count; i++)
			{
				FileInfoData f = fd[i];
				if (string.Equals(f.RelatePath, path))
				{
					return true;
				}
			}
				return false;
		}
		
		public FileInfoData FindFileInfoData(string path)
		{
			char c = path[0];
			if (!dic.ContainsKey(c))
			{
				return null;
			}
			List<FileInfoData> fd = dic[c];
			for (int i = 0; i < fd.Count; i++)
			{
				FileInfoData f = fd[i];
				if (string.Equals(f.RelatePath, path))
				{
					return f;
				}
			}
			return null;
		}

		/// <summary>
		/// Removes only the first entry equal in both path and MD5; an entry matching by path alone
		/// stays. Emptied buckets are kept.
		/// </summary>
		public void Remove(FileInfoData fileInfoData)
		{
			string path = fileInfoData.RelatePath;
			char c = path[0];
			if(dic.ContainsKey(c))
			{
				List<FileInfoData> fd = dic[c];
				if(fd!=null)
				{
					int removeIndex = -1;
					for(int i=0;i<fd.Count;i++)
					{
						FileInfoData f = fd[i];
						if(f.TheSame(fileInfoData)==EFileInfoDataEqualType.same)
						{
							removeIndex = i;
							break;
						}
					}
					if(removeIndex>-1)
					{
						fd.RemoveAt(removeIndex);
					}
				}
			}
		}
	}
}
