/*
 * Reports whether the volume holding persistentDataPath has at least 512 MB free, computing
 * available blocks times block size through Android's StatFs.
 */
using UnityEngine;

namespace EVVONEX.Core 
{
	public class DiskSpaceChecker 
	{
		public DiskSpaceChecker()
		{}

		public static bool IsBlockSizeEnough()
		{
			AndroidJavaObject statFs = new AndroidJavaObject("android.os.StatFs", Application.persistentDataPath);
			long blocks = statFs.Call<long>("getAvailableBlocksLong");
			long blockSize = statFs.Call<long>("getBlockSizeLong");
			long freeSize = blocks * blockSize;
			// Integer division to megabytes: 100000 blocks × 4096 bytes = 409,600,000 bytes, which
			// gives 390 MB and fails the check.
			freeSize /= (1024*1024);
			// This value is only logged and does not affect the result.
			long availableSize = Caching.maximumAvailableDiskSpace;
			CustomDebug.Log("#hotRes  总空间blocks:" + blocks + ",剩余空间freeSize:" + freeSize + ",maximumAvailableDiskSpace:"+availableSize);
			if(freeSize<512)
			{
				return false;
			}
			return true;
		}
	}
}
