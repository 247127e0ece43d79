namespace EVVONEX.Core
{
    /// <summary>
    /// Whose nickname a story dialog line (StoryDialogECont.consObject) is filled with.
    /// </summary>
    public enum StoryDialogObjType
    {
        Boy = 1,
        Girl = 2,
    }
}
