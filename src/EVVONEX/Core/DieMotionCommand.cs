/*
 * Motion command for death, and a key motion that stops the queue's drain. It carries the killer's
 * position, a CatchResultVO and a callback. At construction these start as zero, a freshly created
 * CatchResultVO and null.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct DieMotionCommand : IBaseMotionCommand
    {

        public DieMotionCommand(float time)
        {
            // clientTime is compared with Time.time when the queue decides whether this command is
            // due.
            this.clientTime = time;
            this.pos = Vector3.zero;
            this.catchResultVO = new CatchResultVO();
            this.callback = null;
        }

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Die; }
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
        /// 击杀者的位置。
        /// </summary>
        public Vector3 pos;

        public CatchResultVO catchResultVO;

        public BaseDelegate callback;
    }
}
