/*
 * Motion command for a teleport, and one of the key motions that stop the queue's drain. Its only
 * payload is idlePos, which starts at zero.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct TeleportMotionCommand : IBaseMotionCommand
    {
 

        public TeleportMotionCommand(float time)
        {
            this.clientTime = time;
            this.idlePos = Vector3.zero;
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

        public Vector3 idlePos;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Teleport; }
        }
    }
}
