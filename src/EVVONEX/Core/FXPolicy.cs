/*
 * Declares an empty class with a parameterless constructor and no members.
 */
namespace EVVONEX.Core
{
    public class FXPolicy
    {
        public FXPolicy()
        {
        }
    }
}
