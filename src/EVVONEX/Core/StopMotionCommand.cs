/*
 * Motion command for stopping, with a face direction and an idle position that both start at zero.
 * It is not a key motion, and the queue releases it once Time.time reaches its client time.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct StopMotionCommand : IBaseMotionCommand
    {
        private float clientTime;

        public StopMotionCommand(float time)
        {
            this.clientTime = time;
            this.faceDir = Vector3.zero;
            this.idlePos = Vector3.zero;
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

        public Vector3 faceDir;

        public Vector3 idlePos;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Stop; }
        }
    }
}
