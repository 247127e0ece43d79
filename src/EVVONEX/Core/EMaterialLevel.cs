namespace EVVONEX.Core
{
    /// <summary>
    /// Which texture of a low/high texture pair a material property shows.
    /// </summary>
    public enum EMaterialLevel
    {
        Low = 0,
        High = 1,
    }
}
