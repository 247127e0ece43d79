using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// The dungeon config asset named by DupConfigECont.configName.
    /// </summary>
    public class CopyConfig : ScriptableObject
    {
        public CopyVOData copyVOData;
    }
}
