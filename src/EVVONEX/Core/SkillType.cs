namespace EVVONEX.Core
{
    /// <summary>
    /// SkillSumECont.type. Rush skills are indexed by entity so a double tap can dash.
    /// </summary>
    public enum SkillType : uint
    {
        Rush = 2,
    }
}
