namespace EVVONEX.Core
{
    /// <summary>
    /// PItemProp.state of a dropped item: Born is an item that has just dropped and plays its
    /// drop animation; other states show it lying still.
    /// </summary>
    public enum EFyItemState
    {
        Born = 1,
    }
}
