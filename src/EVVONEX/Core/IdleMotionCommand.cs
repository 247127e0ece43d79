/*
 * Motion command for idling, with a face direction and a position that both start at zero. The
 * queue releases it once Time.time reaches the client time given to the constructor.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct IdleMotionCommand : IBaseMotionCommand
    {
 
        public IdleMotionCommand(float time)
        {
            this.clientTime = time;
            this.idlePos = Vector3.zero;
            this.faceDir = Vector3.zero;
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

        public Vector3 faceDir;

        public Vector3 idlePos;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Idle; }
        }
    }
}
