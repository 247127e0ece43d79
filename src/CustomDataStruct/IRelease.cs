namespace CustomDataStruct
{
    /// <summary>
    /// Marks a class whose objects ObjPool may keep and hand out again.
    /// </summary>
    internal interface IRelease
    {
    }
}
