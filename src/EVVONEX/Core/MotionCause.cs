using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// What a motion leads to: the group and skill to play next, and when. A skill id of -1 marks
    /// the null cause (nothing follows) and -2 the finish cause (the group ends).
    /// </summary>
    [Serializable]
    public struct MotionCause
    {
        public int toPlayGroupID;
        public int toPlaySkillID;
        public EMotionCauseTime motionCauseTime;

        public static readonly MotionCause NullMotionCause = new MotionCause() { toPlayGroupID = -1, toPlaySkillID = -1 };
        public static readonly MotionCause FinishMotionCause = new MotionCause() { toPlayGroupID = -1, toPlaySkillID = -2 };

        public static bool IsNullMotionCause(MotionCause mc)
        {
            return mc.toPlaySkillID == NullMotionCause.toPlaySkillID && mc.toPlayGroupID == NullMotionCause.toPlayGroupID;
        }

        public static bool IsFinishMotionCause(MotionCause mc)
        {
            return mc.toPlaySkillID == FinishMotionCause.toPlaySkillID && mc.toPlayGroupID == FinishMotionCause.toPlayGroupID;
        }
    }
}
