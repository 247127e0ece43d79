namespace EVVONEX.Core
{
    /// <summary>
    /// Named by TextView and UIAniVO as the alias eDepthLayer; neither uses a member of it. The
    /// trigger and canvas depths themselves are the constants of UISelectionDepth.
    /// </summary>
    public enum EDepthLayer
    {
    }
}
