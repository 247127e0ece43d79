namespace EVVONEX.UI
{
    /// <summary>
    /// What a RawImageView shows, read from props[2] of SetRawImageProp. Type0 and Type4 are the
    /// small and the big map; the others are model previews with a pooled renderer.
    /// </summary>
    public enum LoadRawImageType
    {
        Type0 = 0, //小地图
        Type1 = 1,
        Type2 = 2,
        Type3 = 3,
        Type4 = 4, //大地图
        Type5 = 5,
    }
}
