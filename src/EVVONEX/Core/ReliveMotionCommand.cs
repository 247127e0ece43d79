/*
 * Motion command for revival, and one of the key motions that stop the queue's drain. It carries a
 * base position, a direction and a callback, which start as zero or null.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct ReliveMotionCommand : IBaseMotionCommand
    {

        public ReliveMotionCommand(float time)
        {
            this.clientTime = time;
            this.dir = Vector3.zero;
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

        /// <summary>
        /// Because this is a struct, setting these fields on a copy leaves the queued value
        /// unchanged.
        /// </summary>
        public Vector3 basePos;

        public Vector3 dir;

        public BaseDelegate callback;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Relive; }
        }
    }
}
