using System;

namespace EVVONEX.Core
{
    /// <summary>
    /// A scene prefab and the resources it depends on. A default value (empty prefabName) means
    /// not found.
    /// </summary>
    [Serializable]
    public struct PrefabAndDependRes
    {
        public string prefabName;
        public string prefabPath;
        public string[] meshPath;
        public string[] shaderPath;
        public string[] texturePath;
        public string[] materialPath;
    }
}
