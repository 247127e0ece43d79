namespace EVVONEX.Core
{
    /// <summary>
    /// BuffECont.lastFx: the lasting effect of a buff. The member name is the effect's name.
    /// </summary>
    public enum BuffEffectiveArt
    {
        fx_buff_none = 0,
        fx_buff_dizzy = 1,
    }
}
