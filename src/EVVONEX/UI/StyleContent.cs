using UnityEngine;
using System.Collections.Generic;

namespace EVVONEX.UI
{
    /// <summary>
    /// Style config (ui/styleconfig/&lt;style&gt;.unity3d). Its name is the style id, styleContentList
    /// the prefabs of the style (each loaded from ui/style/&lt;name&gt;.unity3d), and the dep* paths the
    /// materials, shaders and textures those prefabs need loaded first.
    /// </summary>
    public class StyleContent : ScriptableObject
    {
        public List<string> styleContentList;
        public string[] depMatPaths;
        public string[] depShaderPaths;
        public string[] depTexturePaths;
        public string[] fontsPaths;
    }
}
