using EVVONEX.Core;

namespace EVVONEX.Core
{
    /// <summary>
    ///  事件优先级
    /// </summary>
    public enum EListenerPriority
    {
        /// <summary>
        /// 先执行
        /// </summary>
        Height,

        /// <summary>
        /// 后执行
        /// </summary>
        Low, 
    }
}
