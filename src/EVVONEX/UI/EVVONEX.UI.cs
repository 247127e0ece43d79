/*
 * Serializable records that describe UI elements. Each element struct (dynamic list, dynamic
 * queue, image, layout, panel, raw image, scroll view, text) opens with componentTypeName, and all
 * but PanelVO hold a RectTransInfo for placement; ImageVO and RawImageVO also nest a MatVO. Enums
 * list HUD kinds, trigger ids and text split kinds. The types hold data only; Unity serialises
 * nested Serializable structs inline, so each element keeps its own RectTransInfo and MatVO
 * values.
 */
using UnityEngine;
using System;


namespace EVVONEX.UI
{
    [Serializable]
    public struct DynamicListVO
    {
        public string componentTypeName;
        public string dynamicListID;
        public RectTransInfo rTransInfo;
        public int xCount;
        public int yCount;
        public bool isScrollX;
        public bool isScrollY;
        public int alignType;
        public string childButtonID;
        public Vector2 offset;
        public Vector2 padding;
        public Vector2 elementSize;
    }
    [Serializable]
    public struct DynamicQueueVO
    {
        public string componentTypeName;
        public string dynamicQueueID;
        public RectTransInfo rTransInfo;
        public string[] childButtonIDArray;  //所有的子结点ID
        public Vector2[] contentSizeArray;     //子结点对应的内容大小
        public int queueType; //水平垂直布局
    }
    /// <summary>
    /// Max is 6, the count of HUD kinds before it, so it can size an array indexed by EHUDType.
    /// </summary>
    public enum EHUDType
    {
        PlayerOverheadName,     //玩家角色头顶名字
        DropItemOverheadName,   //掉落物头顶名字
        MonsterOverheadName,    //怪物头顶名字
        NPC,       //NPC
        CountDown,       //倒计时
        Stone,          //傲天石
        Max
    }

    /// <summary>
    /// Values are sparse (0–1, 10 and 21–25), so they cannot index a dense array; the gaps leave
    /// room for new ids within each band.
    /// </summary>
    public enum EUITriggerEnum
    {
        Joystrict = 0,
        Touch3DScene = 1,

        SkillButton = 10,

        Tab = 21,
        AutoFight = 22,
        PlayerBattleState = 23,
        reliveLocal = 24,
        reliveBornPoint = 25
    }

    /// <summary>
    /// Unlike its neighbours, this struct is internal, the default for a namespace-level type, and
    /// not Serializable, so only this assembly sees it and Unity does not save it.
    /// </summary>
    struct HrefMsgInfo
    {
        public int _ID;
        public string _Name;
        public string _Arg;
    }

    [Serializable]
    public struct ImageVO
    {
        public string componentTypeName;
        public string buttonID;
        public Color tinColor;
        public RectTransInfo rTransInfo;
        public MatVO matVO;
        public string imageName; //图片名
        public int contentID; //文本内容文件ID
        public int imageType; //1=标记点图标
    }
    [Serializable]
    public struct LayoutVO
    {
        public string componentTypeName;
        public string buttonID;
        public RectTransInfo rTransInfo;
        public Vector2 size;
        public Vector2 padding;
    }
    /// <summary>
    /// In a default MatVO every color is (0,0,0,0), which is transparent black, every float is 0
    /// and matName is null.
    /// </summary>
    [Serializable]
    public struct MatVO
    {
        public string matName;
        public Color color0;
        public Color color1;
        public Color color2;
        public Color color3;
        public float float0;
        public float float1;
        public float float2;
        public float float3;
    }
    [Serializable]
    public struct PanelVO
    {
        public string componentTypeName;
    }
    [Serializable]
    public struct RawImageVO
    {
        public string componentTypeName;
        public string buttonID;
        public RectTransInfo rTransInfo;
        public MatVO matVO;
        public string imageName; //图片名
    }
    /// <summary>
    /// Every vector defaults to zero, localScale included, so a default RectTransInfo describes a
    /// zero-scale, zero-size rect until its fields are filled in.
    /// </summary>
    [Serializable]
    public struct RectTransInfo
    {
        public Vector2 deltaSize;
        public Vector2 localScale;
        public int order; //控制层级
        public Vector3 pos;
        public float angle;
        public Vector2 anchorMin;
        public Vector2 anchorMax;
        public Vector2 pivot;
    }
    [Serializable]
    public struct ScrollViewVO
    {
        public string componentTypeName;
        public string scrollviewID;
        public RectTransInfo rTransInfo;
        public float damping;
    }
    public enum SplitStringType
    {
        Normal = 0,
        Emoji = 1,
        Link = 2,
        StringAttr = 3,
    }
    [Serializable]
    public struct TextVO
    {
        public string componentTypeName;
        public string textID;
        public RectTransInfo rTransInfo;
        public string normalContent;
        public int contentID;
        public float fonSize;
        public TextAnchor textAnchor;
        public Color fontColor;
        public bool isProj;
        public float lineSpcae;
    }
}
