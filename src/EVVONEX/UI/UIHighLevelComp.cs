using System;
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    /// <summary>
    /// One UI group as UIManager assembles it: the group config (UIGroupVO) and the style whose
    /// prefabs the views are built from. It is shared by every instance of the group; GetInsGO
    /// builds a new GameObject per instance and refreshes the view arrays for the instance that
    /// reads them right after.
    /// </summary>
    public class UIHighLevelComp
    {
        string groupID;
        UIGroupVO groupVO;
        UIStyle uiStyle;

        public ButtonView[] buttonViewArray;
        public ImageView[] imageViewArray;
        public RawImageView[] rawimageViewArray;
        public TextView[] textViewArray;
        public ScrollView[] scrollViewArray;
        public DynamicListView[] dynamicListArray;
        public DynamicQueueView[] dynamicQueueArray;
        public InputFieldView[] inputfieldArray;
        public PanelView[] panelArray;
        public LayoutView[] layoutArray;

        /// <summary>
        /// A view to build: its kind (the VO array it comes from), its index there and its order.
        /// </summary>
        struct ViewEntry
        {
            public int kind;
            public int index;
            public int order;

            public ViewEntry(int kind, int index, int order)
            {
                this.kind = kind;
                this.index = index;
                this.order = order;
            }
        }

        const int kindButton = 0;
        const int kindImage = 1;
        const int kindRawImage = 2;
        const int kindText = 3;
        const int kindScroll = 4;
        const int kindDynamicList = 5;
        const int kindDynamicQueue = 6;
        const int kindInputField = 7;
        const int kindPanel = 8;
        const int kindLayout = 9;
        const int kindToggle = 10;

        public UIHighLevelComp(string groupID)
        {
            this.groupID = groupID;
        }

        //面板组ID
        public string CompStyleName
        {
            get { return groupID; }
        }

        public void SetGroupVO(UIGroupVO vo)
        {
            groupVO = vo;
        }

        //面板信息是否下载完成
        public bool IsInfoReady()
        {
            return groupVO != null;
        }

        public void SetUIStyle(UIStyle style)
        {
            uiStyle = style;
        }

        //canvas层级
        public int Depth
        {
            get
            {
                if (groupVO != null)
                {
                    return groupVO.depth;
                }
                return 0;
            }
        }

        /// <summary>
        /// Builds a new instance: a root under UIRoot, one child per view from its style prefab (a
        /// bare RectTransform object when the style lacks it), in the order of rTransInfo.order so
        /// later orders draw on top. Each view is added and initialised with its VO.
        /// </summary>
        public GameObject GetInsGO()
        {
            GameObject root = new GameObject(groupID);
            RectTransform rootRT = root.GetComponent<RectTransform>();
            if (rootRT == null)
            {
                rootRT = root.AddComponent<RectTransform>();
            }
            UIRoot.Instance.AddUIChild(root);
            // The root covers the screen where its canvas will place it (bottom-left at 0,0), so the
            // world positions the views take in Init match their anchored positions and stay put
            // once the canvas is added. An element (of a list, queue or layout) has no canvas: its
            // root is a point at the origin, so its views keep their offsets from the slot its
            // owner moves it to.
            rootRT.pivot = new Vector2(0.5f, 0.5f);
            rootRT.sizeDelta = Vector2.zero;
            if (!UICompInstanceManager.Instance.IsElementGroup(groupID))
            {
                rootRT.sizeDelta = new Vector2(Screen.width, Screen.height);
                rootRT.position = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0);
            }

            List<ButtonView> buttons = new List<ButtonView>();
            List<ImageView> images = new List<ImageView>();
            List<RawImageView> rawImages = new List<RawImageView>();
            List<TextView> texts = new List<TextView>();
            List<ScrollView> scrolls = new List<ScrollView>();
            List<DynamicListView> dynamicLists = new List<DynamicListView>();
            List<DynamicQueueView> dynamicQueues = new List<DynamicQueueView>();
            List<InputFieldView> inputFields = new List<InputFieldView>();
            List<PanelView> panels = new List<PanelView>();
            List<LayoutView> layouts = new List<LayoutView>();

            List<ViewEntry> entries = GetViewEntries();
            Transform parent = root.transform;
            for (int i = 0; i < entries.Count; i++)
            {
                ViewEntry e = entries[i];
                switch (e.kind)
                {
                    case kindButton:
                        {
                            ButtonVO vo = groupVO.buttonVOArray[e.index];
                            ButtonView v = CreateView<ButtonView>(vo.componentTypeName, vo.buttonID, parent);
                            v.Init(vo);
                            buttons.Add(v);
                        }
                        break;
                    case kindImage:
                        {
                            ImageVO vo = groupVO.imageVOArray[e.index];
                            ImageView v = CreateView<ImageView>(vo.componentTypeName, vo.buttonID, parent);
                            v.Init(vo);
                            images.Add(v);
                        }
                        break;
                    case kindRawImage:
                        {
                            RawImageVO vo = groupVO.rawImageVOArray[e.index];
                            RawImageView v = CreateView<RawImageView>(vo.componentTypeName, vo.buttonID, parent);
                            v.Init(vo);
                            rawImages.Add(v);
                        }
                        break;
                    case kindText:
                        {
                            TextVO vo = groupVO.textVOArray[e.index];
                            TextView v = CreateView<TextView>(vo.componentTypeName, vo.textID, parent);
                            v.Init(vo);
                            texts.Add(v);
                        }
                        break;
                    case kindScroll:
                        {
                            ScrollViewVO vo = groupVO.scrollViewVOArray[e.index];
                            ScrollView v = CreateView<ScrollView>(vo.componentTypeName, vo.scrollviewID, parent);
                            v.Init(vo);
                            scrolls.Add(v);
                        }
                        break;
                    case kindDynamicList:
                        {
                            DynamicListVO vo = groupVO.dynamicListVOArray[e.index];
                            DynamicListView v = CreateView<DynamicListView>(vo.componentTypeName, vo.dynamicListID, parent);
                            v.Init(vo);
                            dynamicLists.Add(v);
                        }
                        break;
                    case kindDynamicQueue:
                        {
                            DynamicQueueVO vo = groupVO.dynamicQueueVOArray[e.index];
                            DynamicQueueView v = CreateView<DynamicQueueView>(vo.componentTypeName, vo.dynamicQueueID, parent);
                            v.Init(vo);
                            dynamicQueues.Add(v);
                        }
                        break;
                    case kindInputField:
                        {
                            InputFieldVO vo = groupVO.inputFieldVOArray[e.index];
                            InputFieldView v = CreateView<InputFieldView>(vo.componentTypeName, vo.buttonID, parent);
                            LinkInputFieldTexts(v.gameObject);
                            v.Init(vo);
                            inputFields.Add(v);
                        }
                        break;
                    case kindPanel:
                        {
                            PanelVO vo = groupVO.panelVOArray[e.index];
                            PanelView v = CreateView<PanelView>(vo.componentTypeName, "panel", parent);
                            v.Init(vo);
                            panels.Add(v);
                        }
                        break;
                    case kindLayout:
                        {
                            LayoutVO vo = groupVO.layoutVOArray[e.index];
                            LayoutView v = CreateView<LayoutView>(vo.componentTypeName, vo.buttonID, parent);
                            v.Init(vo);
                            layouts.Add(v);
                        }
                        break;
                    case kindToggle:
                        {
                            // Toggles are built and initialised, but UICompInstance keeps no array of
                            // them.
                            ToggleVO vo = groupVO.toggleVOArray[e.index];
                            ToggleView v = CreateView<ToggleView>(vo.componentTypeName, vo.buttonID, parent);
                            v.Init(vo);
                        }
                        break;
                }
            }

            buttonViewArray = ToArray(buttons);
            imageViewArray = ToArray(images);
            rawimageViewArray = ToArray(rawImages);
            textViewArray = ToArray(texts);
            scrollViewArray = ToArray(scrolls);
            dynamicListArray = ToArray(dynamicLists);
            dynamicQueueArray = ToArray(dynamicQueues);
            inputfieldArray = ToArray(inputFields);
            panelArray = ToArray(panels);
            layoutArray = ToArray(layouts);

            return root;
        }

        static T[] ToArray<T>(List<T> list)
        {
            if (list.Count == 0)
            {
                return null;
            }
            return list.ToArray();
        }

        /// <summary>
        /// Every view of the group, ordered by rTransInfo.order; equal orders keep the config's
        /// order. A panel has no rTransInfo and goes first, behind the rest.
        /// </summary>
        List<ViewEntry> GetViewEntries()
        {
            List<ViewEntry> entries = new List<ViewEntry>();
            if (groupVO == null)
            {
                return entries;
            }
            if (groupVO.panelVOArray != null)
            {
                for (int i = 0; i < groupVO.panelVOArray.Length; i++)
                {
                    entries.Add(new ViewEntry(kindPanel, i, int.MinValue));
                }
            }
            AddEntries(entries, kindButton, groupVO.buttonVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindImage, groupVO.imageVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindRawImage, groupVO.rawImageVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindText, groupVO.textVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindScroll, groupVO.scrollViewVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindDynamicList, groupVO.dynamicListVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindDynamicQueue, groupVO.dynamicQueueVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindInputField, groupVO.inputFieldVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindLayout, groupVO.layoutVOArray, vo => vo.rTransInfo);
            AddEntries(entries, kindToggle, groupVO.toggleVOArray, vo => vo.rTransInfo);

            // Insertion sort keeps equal orders in config order.
            for (int i = 1; i < entries.Count; i++)
            {
                ViewEntry e = entries[i];
                int j = i - 1;
                while (j >= 0 && entries[j].order > e.order)
                {
                    entries[j + 1] = entries[j];
                    j--;
                }
                entries[j + 1] = e;
            }
            return entries;
        }

        static void AddEntries<T>(List<ViewEntry> entries, int kind, T[] voArray, Func<T, RectTransInfo> info)
        {
            if (voArray == null)
            {
                return;
            }
            for (int i = 0; i < voArray.Length; i++)
            {
                entries.Add(new ViewEntry(kind, i, info(voArray[i]).order));
            }
        }

        /// <summary>
        /// A copy of the style prefab named typeName under parent, on the UI layer, with the view
        /// component T (the one the prefab carries, or a new one).
        /// </summary>
        T CreateView<T>(string typeName, string viewID, Transform parent) where T : UIComponent
        {
            GameObject prefab = null;
            if (uiStyle != null)
            {
                prefab = uiStyle.GetGOByID(typeName);
            }
            GameObject go;
            if (prefab != null)
            {
                go = UnityEngine.Object.Instantiate(prefab);
            }
            else
            {
                CustomDebug.Log(groupID + " 缺少样式 " + typeName);
                go = new GameObject();
                go.AddComponent<RectTransform>();
            }
            go.name = string.IsNullOrEmpty(viewID) ? typeName : viewID;
            go.transform.SetParent(parent, false);
            SetLayer(go.transform, parent.gameObject.layer);

            T view = go.GetComponent<T>();
            if (view == null)
            {
                view = go.AddComponent<T>();
            }
            return view;
        }

        /// <summary>
        /// An input field prefab carries its placeholder and its text as the children "Placeholder"
        /// and "Text"; the field is pointed at them when the prefab has not linked them itself.
        /// </summary>
        static void LinkInputFieldTexts(GameObject go)
        {
            InputField field = go.GetComponent<InputField>();
            if (field == null)
            {
                return;
            }
            Transform t = go.transform;
            for (int i = 0; i < t.childCount; i++)
            {
                Transform child = t.GetChild(i);
                Text text = child.GetComponent<Text>();
                if (text == null)
                {
                    continue;
                }
                if (field.placeholder == null && child.name == "Placeholder")
                {
                    field.placeholder = text;
                }
                else if (field.textComponent == null && child.name == "Text")
                {
                    field.textComponent = text;
                }
            }
        }

        static void SetLayer(Transform t, int layer)
        {
            t.gameObject.layer = layer;
            for (int i = 0; i < t.childCount; i++)
            {
                SetLayer(t.GetChild(i), layer);
            }
        }
    }
}
