/*
 * Enumerations for resource downloading and file placement: download states, file comparison
 * results, file sources, path kinds, resource kinds and hot-update dll operations. EFileSources
 * and EPairType are backed by byte, and the rest use int.
 */
namespace EVVONEX.Core
{
    /// <summary>
    /// 下载状态
    /// </summary>
    public enum EDownloadState
    {
        wait = 0,
        downloading = 1,
        finish = 2,
        fail = 3,
        destroy = 4,
    }

    /// <summary>
    /// 文件信息比较结果
    /// </summary>
    public enum EFileInfoDataEqualType
    {
        None = 0,
        samePath = 1,
        same = 2,
    }

    /// <summary>
    /// 文件来源
    /// </summary>
    public enum EFileSources : byte
    {
        None = 0,
        DataPath = 1,
        PersistentPath = 2,
        Web = 3,
        CantFind = 4,
    }

    /// <summary>
    /// 需要下载的资源所在路径类型
    /// </summary>
    public enum ENeedDownResPathType
    {
        None = 0,
        InPackageHot = 1,
        InPackageOp = 2,
        InPersistentHot = 3,
        InPersistentOp = 4,
        InTempPersistentHot = 5,
    }

    public enum EPairType : byte
    {
        Persistent = 0,
        InPackage = 1,
        TempPersistent = 2,
        FromServer = 3,
    }

    public enum EResPathType
    {
        None = 0,
        sameHot = 1,
        sameOp = 2,
        sameHotPath = 3,
        sameOpPath = 4,
    }

    public enum EResType
    {
        /// <summary>
        /// Optional is also 0, the same value as None, so the two compare equal, a switch cannot
        /// list both as separate cases, and a stored 0 cannot say which one was meant.
        /// </summary>
        None = 0,
        Hot = 1,
        Op = 2,
        /// <summary>
        /// Index of the optional list in FileInfoDicPair's two lists, beside Hot = 1.
        /// </summary>
        Optional = 0,
    }

    /// <summary>
    /// 热更dll操作类型
    /// </summary>
    public enum CSharpDllOperaType
    {
        None = 0,
        Update = 1,
        Delete = 2,
    }
}
