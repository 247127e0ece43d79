namespace EVVONEX.Core
{
    /// <summary>
    /// BuffECont.lastFxBone: the bone a buff's lasting effect binds to. The member name is the
    /// bone's name in the model.
    /// </summary>
    public enum DoBoundFxBindBoneStates
    {
        Root = 0,
        Bip001 = 1,
        Bip001_Head = 2,
    }
}
