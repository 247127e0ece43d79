using System.IO;

namespace EVVONEX.Core
{
    /// <summary>
    /// 写本地: stores downloaded bytes under the persistent res/ folder, or under resHot/ for a hot
    /// download, where FileInfoData.TempFilePath looks for it and CopyFiles later moves it to res/.
    /// </summary>
    public class SaveTool
    {
        public static void WriteFileToLocal(byte[] bytes, string relatePath, bool isHot = false)
        {
            if (bytes == null || string.IsNullOrEmpty(relatePath))
            {
                return;
            }
            string path = (isHot ? PathManager.TempInfoPath : PathManager.BaseInfoPath) + relatePath;
            try
            {
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(path, bytes);
            }
            catch (System.Exception e)
            {
                CustomDebug.LogError("WriteFileToLocal:" + path + " " + e.Message);
            }
        }
    }
}
