/*
 * Motion command for walking, with a base position, a position offset and a callback that start as
 * zero or null. It is not a key motion, and the queue releases it once Time.time reaches its
 * client time.
 */
namespace EVVONEX.Core
{
    using UnityEngine;



    public struct MoveMotionCommand : IBaseMotionCommand
    {
        private float clientTime;

        public MoveMotionCommand(float time)
        {
            this.clientTime = time;
            this.deltaPos = Vector3.zero;
            this.basePos = Vector3.zero;
            this.callback = null;
        }

        /// <summary>
        /// 距离1号动作帧的时间概念。
        /// </summary>
        public float ClientTime
        {
            get
            {
                return this.clientTime;
            }
        }

        /// <summary>
        /// deltaPos and basePos are plain fields that are set on the struct after construction.
        /// </summary>
        public Vector3 deltaPos;

        public Vector3 basePos;

        public BaseDelegate callback;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Move; }
        }
    }
}
