/*
 * Entries count as matching only when both path and MD5 are equal, as decided by TheSame, so a
 * file whose MD5 changed shows up in both the add and the delete result. Each current entry is
 * searched linearly through the target list.
 */
using System.Collections.Generic;

namespace EVVONEX.Core 
{
	/// <summary>
	/// @desc 文件对比
	///       将A,B两个两个文件列表进行对比,找出在A中存在B中不存在的,以及B中存在A中不存在的
	/// </summary>
	public class FileInfoCompare 
	{
		//将要对比的文件数据和目标数据的差集分为两部分:
		//在targetDatas中但不在beCompareData中的toAddInfoList
		//在beCompareData中但不在targetDatas中的toDeleteInfoList
		public static void CompareFileInfo(FileInfoDic beCompareDatas, FileInfoDic targetDatas,ref FileInfoDic toAddInfoList,
																								ref FileInfoDic toDeleteInfoList)
		{
			// Either out parameter can come back null. In this branch the caller's targetDatas
			// object itself becomes the add list.
			if(beCompareDatas==null||beCompareDatas.Count==0)
			{
				toAddInfoList = targetDatas;
				toDeleteInfoList = null;
				return;
			}
			if(targetDatas==null||targetDatas.Count==0)
			{
				toAddInfoList = null;
				toDeleteInfoList = beCompareDatas;
				return;
			}
			FileInfoDic newTargetDatas = new FileInfoDic();
			FileInfoDic oldDatas = new FileInfoDic();
			// Target indices matched by some current entry; each target index not in this list
			// becomes an addition.
			List<int> sameIndexList = new List<int>();
			//先求出在beCompareDatas中，但不在targetDatas中的数据
			for(int i=0;i<beCompareDatas.Count;i++)
			{
				FileInfoData fiData = beCompareDatas[i];
				// Only the first match is recorded, so if the target holds two identical entries
				// at 0 and 1, index 1 is never marked and ends up in the add list.
				int findIndex = FindTheSameInList(fiData, targetDatas);
				if(findIndex>-1)
				{
					sameIndexList.Add(findIndex);
				}
				else
				{
					oldDatas.Add(fiData);
				}
			}
			//再求在targetDatas中但不在beCompareDatas中的数据
			for(int i=0;i<targetDatas.Count;i++)
			{
				bool index = FindTheSameIndexInList(i, sameIndexList);
				if (!index)
				{
					FileInfoData fiData = targetDatas[i];
					newTargetDatas.Add(fiData);
				}
			}
			toAddInfoList = newTargetDatas;
			toDeleteInfoList = oldDatas;
		}
		
		/// <summary>
		/// Returns the index of the first entry with equal path and MD5, or -1 for no match or a
		/// null list.
		/// </summary>
		public static int FindTheSameInList(FileInfoData fi,FileInfoDic targetList)
		{
			if(targetList==null)
			{
				return -1;
			}
			for(int i=0;i<targetList.Count;i++)
			{
				FileInfoData d = targetList[i];
				if(d.TheSame(fi) == EFileInfoDataEqualType.same)
				{
					return i;
				}
			}
			return -1;
		}

		static bool FindTheSameIndexInList(int index,List<int> sameIndexList)
		{
			for(int i=0;i<sameIndexList.Count;i++)
			{
				int ii=sameIndexList[i];
				if(ii==index)
				{
					return true;
				}
			}
			return false;
		}
	}
}
