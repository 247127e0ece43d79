/*
 * Motion command that starts a skill by ID. It carries the start position, group ID, target ID,
 * direction, speed and callback, all zero or null at construction. Besides the client time the
 * queue schedules by, it records a timestamp taken when it is built.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct SkillIDMotionCommand : IBaseMotionCommand
    {
 

        public SkillIDMotionCommand(float time)
        {
            this.clientTime = time;
            // timeStamp comes from Help.GetCurrentTimeStamp when the command is built. It is
            // separate from clientTime, which the queue uses to decide when the command is due.
            this.timeStamp = Help.GetCurrentTimeStamp();
            this.startPos = Vector3.zero;
            this.groupID = 0;
            this.skillID = 0;
            this.targetID = 0;
            this.dir = Vector3.zero;
            this.speed = 0;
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

        public long timeStamp;

        public Vector3 startPos;

        public int groupID;

        public int skillID;

        public uint targetID;

        public Vector3 dir;

        public float speed;

        public BaseDelegate callback;

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.SkillID; }
        }
    }
}
