using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// Touch notifications a TextView listens to. TouchInput posts them as
    /// ENotificationInfo.OnFingerPress / OnFingerRelease, so the ids are the same numbers.
    /// </summary>
    public enum ETouchMessage
    {
        FingerPress = (int)ENotificationInfo.OnFingerPress,
        FingerRelease = (int)ENotificationInfo.OnFingerRelease,
    }
}
