namespace EVVONEX.Core
{
    /// <summary>
    /// 变身任务
    /// </summary>
    public class TransformTask
    {
        // 需要变成的角色的EntityID
        public uint targetEntityID;

        // 任务状态
        public ETransTaskState state;

        public TransformTask()
        {

        }

        // 目标ID发生变化时返回true
        public bool SetTargetID(uint targetEntityID)
        {
            // Setting the same ID again returns false and leaves the field as it was. Callers can
            // use the result to skip a reload.
            if (this.targetEntityID != targetEntityID)
            {
                this.targetEntityID = targetEntityID;
                return true;
            }

            return false;
        }


        /// <summary>
        /// Wait is the first member, so it is the value of a new task's state field.
        /// </summary>
        public enum ETransTaskState
        {
            /// <summary>
            /// 默认值
            /// </summary>
            Wait,
            /// <summary>
            /// 尝试变身
            /// </summary>
            TryTrans,
            /// <summary>
            /// 加载中
            /// </summary>
            Loading,
            /// <summary>
            /// 变身完成
            /// </summary>
            TransFinish,
            /// <summary>
            /// 尝试返回
            /// </summary>
            TryTransBack,
            /// <summary>
            /// 返回加载中
            /// </summary>
            BackLoading,
        }
    }
}
