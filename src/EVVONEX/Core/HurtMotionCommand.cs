/*
 * Motion command for a hit reaction, carrying a CatchResultVO. It is not one of the key motions
 * that stop the queue's drain. One constructor creates a fresh CatchResultVO, and the other takes
 * one from the caller.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct HurtMotionCommand : IBaseMotionCommand
    {

        public HurtMotionCommand(float time)
        {
            this.clientTime = time;
            this.catchResultVO = new CatchResultVO();
        }

        public HurtMotionCommand(float time, CatchResultVO cvo)
        {
            this.clientTime = time;
            // The given result value is stored as it is passed in.
            this.catchResultVO = cvo;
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

        public CatchResultVO catchResultVO;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Hurt; }
        }
    }
}
