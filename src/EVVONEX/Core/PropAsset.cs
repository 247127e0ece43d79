using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// The info asset of one prop (weapon, wing...): its prefab with dependencies, and the effects
    /// it carries in each state.
    /// </summary>
    public class PropAsset : ScriptableObject
    {
        public PrefabAndDependRes prefabAndDependRes;
        public StateWithFX[] stateWithFXArray;
    }
}
