namespace EVVONEX.Core
{
    /// <summary>
    /// SkillEffectECont.targetCamp: the camp a skill's effect applies to.
    /// </summary>
    public enum ESkillTargetCamp : uint
    {
        TYPE_OPPOSITE = 2,
    }
}
