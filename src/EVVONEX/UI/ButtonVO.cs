using UnityEngine;
using System;

namespace EVVONEX.UI
{
    /// <summary>
    /// Layout record of one button in a UI group. Field names must match the group config data,
    /// which is matched by field name. A Color.clear colour means "keep the prefab colour".
    /// </summary>
    [Serializable]
    public struct ButtonVO
    {
        public string componentTypeName; //样式名，如button_1
        public string buttonID;
        public Color tinColor;
        public RectTransInfo rTransInfo;
        public MatVO matVO;
        public int imageType;
        public int contentID; //图片ID
        public int selectedContentID; //选中图片ID
        public string normalImageName; //图片名
        public string mainString; //按钮文字
        public int mainStringID; //按钮文字ID
        public int fontSize;
        public Color mainStringColor;
        public Color mainStringSelectedColor;
        public Color defaultOutlineColor;
        public Color selectedOutlineColor;
        public Color transparentTextColor;
        public RectTransInfo[] childsTransInfo; //子物体的位置信息
    }
}
