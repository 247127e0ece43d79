using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// One skin part's config: the mesh and the material config it is built from.
    /// </summary>
    public class PartAsset : ScriptableObject
    {
        public string meshName;
        public string matName;
    }
}
