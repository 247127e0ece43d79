using UnityEngine;
using System;

namespace EVVONEX.UI
{
    /// <summary>
    /// Layout record of one input field. The placeholder font size is a fraction of screen height.
    /// </summary>
    [Serializable]
    public struct InputFieldVO
    {
        public string componentTypeName;
        public string buttonID;
        public RectTransInfo rTransInfo;
        public TextAnchor pretextAnchor; //提示文字对齐
        public float prefonSize; //提示文字大小
        public Color prefontColor; //提示文字颜色
        public int preContentID; //提示文字ID
        public string imgPath; //背景图
        public Color imgColor; //背景颜色
    }
}
