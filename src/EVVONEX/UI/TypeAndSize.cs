/*
 * Pairs a group type string with a size, which the constructor multiplies by UIRoot.screenHight.
 */
using UnityEngine;

namespace EVVONEX.UI
{
    public struct TypeAndSize
    {
        public string grouptype;
        public Vector2 size;
        //类型组
        public TypeAndSize(string grouptype, Vector2 size)
        {
            this.grouptype = grouptype;
            this.size = size * UIRoot.screenHight;
        }
    }
}
