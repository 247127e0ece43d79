using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// The info asset of one effect ("fx/info/&lt;name&gt;_fxinfo"): its prefab and the resources the
    /// prefab depends on.
    /// </summary>
    public class FxAndDepSO : ScriptableObject
    {
        public PrefabAndDependRes prefabAndDependRes;
    }
}
