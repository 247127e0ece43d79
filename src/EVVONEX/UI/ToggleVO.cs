/*
 * Serializable layout record of one toggle, which UIHighLevelComp builds from the style prefab
 * named in componentTypeName.
 */
using System;

namespace EVVONEX.UI
{
    [Serializable]
    public struct ToggleVO
    {
        public string componentTypeName;
        /// <summary>
        /// Names the built toggle's object; when empty, the object takes componentTypeName instead.
        /// </summary>
        public string buttonID;
        public RectTransInfo rTransInfo;
        public bool isOn;
    }
}
