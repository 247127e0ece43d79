/*
 * Motion command for a story action, with a position, a group index, a group ID and a callback. It
 * is not a key motion.
 */
namespace EVVONEX.Core
{
    using UnityEngine;

    public struct StoryMotionCommand : IBaseMotionCommand
    {

        public StoryMotionCommand(float time)
        {
            this.clientTime = time;
            this.pos = Vector3.zero;
            this.groupIndex = 0;
            // groupID starts at -1 while groupIndex starts at 0. No other command here sets a
            // field to -1 by default.
            this.groupID = -1;
            this.callback = null;
        }

        public EBaseMotionType baseMotionType
        {
            get { return EBaseMotionType.Story; }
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

        public Vector3 pos;

        public int groupIndex;

        public int groupID;

        public BaseDelegate callback;
    }
}
