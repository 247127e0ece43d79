using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// Serialized per-motion properties. The code keeps it with the motion data but reads none of
    /// its fields.
    /// </summary>
    [Serializable]
    public struct PropertyInMotion
    {
    }
}
