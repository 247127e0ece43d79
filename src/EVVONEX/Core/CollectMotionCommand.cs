/*
 * Motion command for a collect action, and one of the key motions that stop the queue's drain. Its
 * client time is stamped with Time.time at construction instead of being passed in. It is
 * therefore already due on the queue's next Update.
 */
namespace EVVONEX.Core
{
    using System;

    using UnityEngine;

    public struct CollectMotionCommand : IBaseMotionCommand
    {

        public CollectMotionCommand(float lastTime, Action<bool> callback)
        {
            this.clientTime = Time.time;
            this.idlePos = Vector3.zero;
            // The face direction and the idle position start at zero.
            this.faceDir = Vector3.zero;    
            this.callback = callback;
            this.lastTime = lastTime;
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

        /// <summary>
        /// The callback takes a bool and is carried along with the duration in lastTime.
        /// </summary>
        public Action<bool> callback;

        public float lastTime;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Collect; }
        }
    }
}
