using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// A skin material config: its name is the material's, and it lists the shaders and textures
    /// the material needs.
    /// </summary>
    public class MatAndDependRes : ScriptableObject
    {
        public string[] shaderArray;
        public string[] textureArray;
    }
}
