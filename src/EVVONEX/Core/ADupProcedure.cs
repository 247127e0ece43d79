using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 副本过程超类, 用于区分主场景、副本、新手引导等
    /// </summary>
    abstract class ADupProcedure
    {
        /// <summary>
        /// Each procedure type supplies its own teardown when its dup is left.
        /// </summary>
        public abstract void ExitDup();
    }
}
