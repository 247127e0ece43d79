/*
 * Describes one file by relative path, MD5 and resource type, and tracks its download state and
 * failure count. SetFinishState records each attempt. For Hot resources a success counts only if
 * the file exists at the temp path. TheSame compares path first, then MD5.
 */
using System;

namespace EVVONEX.Core 
{

	public class FileInfoData 
	{
		string filePath;
		string md5;
		bool isLoaded;
		int failtureTime;
		LoadType loadType;
		EResType resType;
		/// <summary>
		/// The temp directory is read once when the object is built, so TempFilePath keeps using
		/// that value later.
		/// </summary>
		string tempPath = PathManager.TempInfoPath;
		public enum LoadType
		{
			None,
			Loading,
			Finish,
			Fail,
		}
		public FileInfoData(string fileRelatePath,string md5,EResType resType = EResType.None)
		{
			filePath = fileRelatePath;
			this.md5 = md5;
			this.resType = resType;
			isLoaded  = false;
			failtureTime = 0;
		}
		public string RelatePath
		{
			get{return filePath;}
		}
		public string MD5
		{
			get{return md5;}
		}
		public int FailtureTime
		{
			get{return failtureTime;}
		}
		
		public EResType ResType
		{
			get { return resType; }
		}
		public LoadType LoadingType
		{
			get{return loadType;}
			set{loadType = value;}
		}
		public string TempFilePath
		{
			get
			{
				string path = tempPath+filePath;
				return path;
			}
		}
		/// <summary>
		/// Returns the resulting state. Each failure adds one, so three failed attempts leave
		/// FailtureTime at 3.
		/// </summary>
		public LoadType SetFinishState(bool isFinish)
		{
			if(isFinish)
			{
				CheckResIsExist(isFinish);
			}
			else
			{
				failtureTime++;
				loadType = LoadType.Fail;
			}
			return loadType;
		}
		/// <summary>
		/// A reported success for a Hot resource with no temp file is turned into Fail and counted;
		/// other types accept isFinish as given.
		/// </summary>
		public void CheckResIsExist(bool isFinish)
		{
			switch (resType)
			{
				case EResType.Hot:
					if(System.IO.File.Exists(TempFilePath))
					{
						isLoaded = isFinish;
						loadType = LoadType.Finish;
					}
					else
					{
						failtureTime++;
						loadType = LoadType.Fail;
					}
				break;
					default:
						isLoaded = isFinish;
						loadType = LoadType.Finish;
				break;
			}
			
		}
		/// <summary>
		/// A null fiData throws. Same path with a different MD5 gives samePath; both equal gives
		/// same.
		/// </summary>
		public EFileInfoDataEqualType TheSame(FileInfoData fiData)
		{
			if(!string.Equals(fiData.RelatePath,filePath))
			{
				return EFileInfoDataEqualType.None;
			}
			else
			{
				if(!string.Equals(fiData.MD5,md5))
				{
					return EFileInfoDataEqualType.samePath;
				}
				else
				{
					return EFileInfoDataEqualType.same;
				}
			}
		}
	}
}
