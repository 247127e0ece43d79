namespace EVVONEX.Core
{
    /// <summary>
    /// Where a story is played from. The login stage's create-role preview passes 0.
    /// </summary>
    public enum ExecuteEnv
    {
        /// <summary>
        /// Started by a story node of the current dungeon.
        /// </summary>
        Dup = 1,
    }
}
