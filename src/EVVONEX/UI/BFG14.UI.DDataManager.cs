/*
 * Defines a Lua-exposed request value that carries one UI update. Each setter stamps a numeric
 * operation code and usually a component ID, then fills only the payload field that operation
 * uses. Fields the setter does not touch keep their earlier contents, so a consumer must pick the
 * payload by the operation code. The codes run from 1 to 19.
 */
using EVVONEX.Core;
using SLua;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    /// <summary>
    /// Because this is a struct, a setter changes only the copy it is called on, and passing the
    /// request along copies all fields.
    /// </summary>
    [CustomLuaClass]
    public struct DDataUpdateReq
    {
        /// <summary>
        /// The operation code is 0 until a setter runs. The string overload of SetChangeImageReq
        /// reuses code 1, so it cannot be told apart from a text change by code.
        /// </summary>
        public int opertateType { get; set; }
        public string compID { get; set; }
        /// <summary>
        /// Carries the payload for codes 1 and 9, and the sprite path from the string
        /// SetChangeImageReq.
        /// </summary>
        public string compContent { get; set; }
        /// <summary>
        /// Carries the payload for codes 4 (active state) and 17 (blink).
        /// </summary>
        public bool boolValue { get; set; }
        /// <summary>
        /// Shared by codes 8, 10, 12 and 18, each with a different meaning: element type, button
        /// text ID, text ID and character count.
        /// </summary>
        public int intValue { get; set; }
        /// <summary>
        /// Carries the percentage for the two progress codes, 13 and 16.
        /// </summary>
        public float floatValue { get; set; }
        /// <summary>
        /// Shared by codes 2, 3, 11 and 14 (angles, scale, button state and colour). The array is
        /// stored by reference, so later edits to the caller's array show through.
        /// </summary>
        public float[] fArray { get; set; }
        /// <summary>
        /// Carries the payload for codes 5 and 15.
        /// </summary>
        public int[] itemIconProp { get; set; }
        public int itemIconSelected { get; set; }
        public int[] rawImageProp { get; set; }

        public Sprite sprite { get; set; }

        //请求内容：改变Text
        public void SetChangeContentReq(string compID, string content)
        {
            this.opertateType = 1;
            this.compID = compID;
            this.compContent = content;
        }

        //请求内容：改变旋转
        public void SetChangeAngleReq(string compID, float[]angles)
        {
            this.opertateType = 2;
            this.compID = compID;
            this.fArray = angles;
        }

        //请求内容：改变Scale
        public void SetChangeScaleReq(string compID, float[] scale)
        {
            this.opertateType = 3;
            this.compID = compID;
            this.fArray = scale;
        }

        //请求内容：改变Active状态
        public void SetChangeActiveReq(string compID, bool isActive)
        {
            this.opertateType = 4;
            this.compID = compID;
            this.boolValue = isActive;
        }

        //请求内容：改变ICon，用于道具
        public void SetChangePropReq(string compID, int[] itemIconProp)
        {
            this.opertateType = 5;
            this.compID = compID;
            this.itemIconProp = itemIconProp;
        }

        //请求内容：改变ICon选择状态，用于道具
        public void SetChangePropActiveReq(string compID, int selectedProp)
        {
            this.opertateType = 6;
            this.compID = compID;
            this.itemIconSelected = selectedProp;
        }

        //isNeedSetShader 第一位判断是不是要Set UVRect  0：不设置 1：设置
        //isNeedSetNativeSize 第二位判断是不是要使用图片大小 0：不设置 1：设置
        //isFitParent 第三位判断是否完全填充父物体 0：不设置 1：设置
        //UIRect设置，第四位判断设置X轴起点，大小是canvas坐标的整数倍数，会被转化到0 ~ 1
        //UIRect设置，第五位判断设置X轴长度，大小是canvas坐标的整数倍数
        //UIRect设置，第六位判断设置Y轴起点，大小是canvas坐标的整数倍数
        //UIRect设置，第七位判断设置Y轴长度，大小是canvas坐标的整数倍数
        public void SetChangeRawImage(string compID, int[] paramArray)
        {
            // The seven entries are read by position, as the comment above lists. The array is
            // stored as given, with no length check.
            this.opertateType = 7;
            this.compID = compID;
            this.rawImageProp = paramArray;
        }

        //请求内容：将MSG中的整数类型加入到DataUpdateReq中，再更新到c#文件中
        public void SetChangeElementType(int compType)
        {
            // This is the only setter that does not assign compID, so the request keeps whatever
            // ID an earlier setter left on the same value.
            this.opertateType = 8;
            this.intValue = compType;
        }

        //请求内容：改变Button文本，根据string类型
        public void SetChangeButtonTextContent(string compID, string content)
        {
            this.opertateType = 9;
            this.compID = compID;
            this.compContent = content;
        }

        //请求内容：改变按钮文本，根据id
        public void SetChangeButtonTextByIDContent(string compID, int contentID)
        {
            this.opertateType = 10;
            this.compID = compID;
            this.intValue = contentID;
        }

        //请求内容：改变按钮以及其子物体状态，用于主界面有新功能时显示
        public void SetChangeButtonProp(string compID, float[] contentArray)
        {
            this.opertateType = 11;
            this.compID = compID;
            this.fArray = contentArray;
        }

        //请求内容：改变Text文本，根据id                                  
        public void SetChangeContentByIDReq(string compID, int contentID)
        {
            this.opertateType = 12;
            this.compID = compID;
            this.intValue = contentID;
        }

        //请求内容：改变绿色双头箭头进度条进度
        public void SetChangeProgress(string compID, float percent)
        {
            this.opertateType = 13;
            this.compID = compID;
            this.floatValue = percent;
        }

        //请求内容：改变Color
        public void SetChangeColor(string compID, float[] fArray)
        {
            this.opertateType = 14;
            this.compID = compID;
            this.fArray = fArray;
        }

        //请求内容：改变Point ICon，用于道具
        public void SetChangePointActiveReq(string compID, int[] itemIconProp)
        {
            this.opertateType = 15;
            this.compID = compID;
            this.itemIconProp = itemIconProp;
        }

        //请求内容：改变白色单箭头图片进度条进度
        public void SetChangeImageProgress(string compID, float percent)
        {
            this.opertateType = 16;
            this.compID = compID;
            this.floatValue = percent;
        }

        //请求内容：按钮闪烁提示
        public void SetChangeBlinkStateReq(string compID, bool isSelected)
        {
            this.opertateType = 17;
            this.compID = compID;
            this.boolValue = isSelected;
        }

        //请求内容：改变支持InlineText的Text组件宽度，以遍显示更多文字，num为需要显示的中文汉字字数
        public void SetChangeInlineTextWidthNumReq(string compID, int num)
        {
            this.opertateType = 18;
            this.compID = compID;
            this.intValue = num;
        }

        //请求内容：改变Image
        public void SetChangeImageReq(string compID, Sprite sp)
        {
            this.opertateType = 19;
            this.compID = compID;
            this.sprite = sp;
        }

        //请求内容：改变图片
        public void SetChangeImageReq(string compID, string spritePath)
        {
            // Delegates to the text-content setter, so the result is code 1 with the path in
            // compContent and the sprite field left as it was.
            this.SetChangeContentReq(compID, spritePath);
        }
    }
}
