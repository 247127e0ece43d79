namespace EVVONEX.Core
{
    /// <summary>
    /// Field names must match the JSON keys, because JsonUtility fills them in PhpReqResDealer.
    /// </summary>
    public class HttpRspInfo
    {
        public string state;//描述
        public string info;//信息
        public string data;//数据
        public string url;//资源下载路径
        public string opurl;//可选资源 info.txt 路径
    }
}
