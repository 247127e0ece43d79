namespace EVVONEX.Core
{
    /// <summary>
    /// SkillSumECont.needTarget values that need no battle target: 0 is judged by range and 1
    /// needs a target; 2 and 3 aim at the caster itself.
    /// </summary>
    public enum ECastTargetType : uint
    {
        Self = 2,
        SelfPos = 3,
        OtherPos = 4,
    }
}
