using UnityEngine;

namespace EVVONEX.UI
{
    /// <summary>
    /// Group config of one UI group (ui/groupconfig/&lt;id&gt;.unity3d): its id, its canvas depth and the
    /// layout record of every view, one array per view type. Each record names the style prefab it
    /// is built from in componentTypeName. UIHighLevelComp builds the instances from it.
    /// </summary>
    public class UIGroupVO : ScriptableObject
    {
        public string uiGroupID;
        public int depth; //canvas的sortingOrder

        public ButtonVO[] buttonVOArray;
        public ImageVO[] imageVOArray;
        public RawImageVO[] rawImageVOArray;
        public TextVO[] textVOArray;
        public ScrollViewVO[] scrollViewVOArray;
        public DynamicListVO[] dynamicListVOArray;
        public DynamicQueueVO[] dynamicQueueVOArray;
        public InputFieldVO[] inputFieldVOArray;
        public PanelVO[] panelVOArray;
        public LayoutVO[] layoutVOArray;
        public ToggleVO[] toggleVOArray;
    }
}
