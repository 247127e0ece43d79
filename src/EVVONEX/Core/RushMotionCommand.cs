/*
 * Motion command for a rush, with a base position, an offset, a speed and a callback that start as
 * zero or null. It is not a key motion, so it does not stop the queue's drain.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct RushMotionCommand : IBaseMotionCommand
    {
 
        public RushMotionCommand(float time)
        {
            // Because this is a struct, every field must be assigned here before the constructor
            // returns.
            this.speed = 0;
            this.clientTime = time;
            this.deltaPos = Vector3.zero;
            this.basePos = Vector3.zero;
            this.callback = null;
        }

        private float clientTime;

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

        public Vector3 deltaPos;

        public Vector3 basePos;

        public float speed;

        public BaseDelegate callback;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Rush; }
        }
    }
}
