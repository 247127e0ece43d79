namespace EVVONEX.UI
{
    /// <summary>
    /// Constants of the dynamic list: scroll direction (DynamicListView passes 1 for vertical and 2
    /// for horizontal), alignment, and the answer of DynamicListContainer.IsPosOutsideAera.
    /// </summary>
    public class DList
    {
        public const int MoveDir_X = 0;
        public const int MoveDir_Y = 1;
        public const int MoveDir_InList = 2;

        public const int Align_Normal = 0;

        //返回值 0:偏上 1:不偏 2:偏下
        public const int OverUp = 0;
        public const int NotOver = 1;
        public const int OverDown = 2;
    }
}
