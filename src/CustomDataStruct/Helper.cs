namespace CustomDataStruct
{
    /// <summary>
    /// Entry point for releasing the pools of this folder.
    /// </summary>
    internal static class Helper
    {
        /// <summary>
        /// Disposes every registered object pool and empties the registry.
        /// </summary>
        public static void Cleanup()
        {
            ObjPoolBase.Cleanup();
        }
    }
}
