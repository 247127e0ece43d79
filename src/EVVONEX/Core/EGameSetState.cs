namespace EVVONEX.Core
{
    /// <summary>
    /// Values of the on/off pick-up settings in GameSetting (GetWhiteAndBluePickState and the
    /// like); Accept is the setting turned on.
    /// </summary>
    public enum EGameSetState
    {
        Accept = 1,
    }
}
