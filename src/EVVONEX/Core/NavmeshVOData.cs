using UnityEngine;
using Detour;

namespace EVVONEX.Core
{
    /// <summary>
    /// A scene's navmesh asset; NavmeshManager rebuilds the mesh from its serializer.
    /// </summary>
    public class NavmeshVOData : ScriptableObject
    {
        public NavMeshSerializer serializer;
    }
}
