namespace EVVONEX.Core
{
    /// <summary>
    /// 交互类型
    /// </summary>
    public enum EDspType
    {
        /// <summary>
        /// None is zero, the default.
        /// </summary>
        None,
        OpenModule, // 开启功能界面
        Guide,      // 开启引导
    }

    /// <summary>
    /// 引导开启类型
    /// </summary>
    public enum EGuideType : byte
    {
        /// <summary>
        /// Values start at 1, so 0 means no guide trigger.
        /// </summary>
        OnStartNode=1, // 剧情节点开启
        OnOpenUI=2,    // 打开界面开启
        OnFuncOpen=3,  // 功能开启时开启
        OnTaskFinish=4, // 任务完成时开启
        OnTaskAccept=5, // 任务接受时开启
    }
}
