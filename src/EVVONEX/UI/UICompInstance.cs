/*
 * Manages one loaded UI prefab instance: it requests the asset by name when it is built, and then
 * wraps the returned UIHighLevelComp's typed views in a single flat component array. Until the
 * asset arrives (isResLoaded false), most setters do not touch the views; they wrap the call in a
 * CompChangeReq and queue it. ResLoad then replays the queue, computes the bounding rect and fires
 * the finish callbacks. Triggers registered here pair a ViewTrigger with a UITriggerAera given to
 * InputManager, and triggerAeraList keeps them so Show, Hide, Recycle and Destroy can reach them.
 * Recycle and ReUse let the same GameObject serve again, and Destroy tears it down.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    /// <summary>
    /// UI组件实例
    /// </summary>
    [SLua.CustomLuaClass]
    public class UICompInstance {
        /// <summary>
        /// Serves as the resource name in the load request and as part of UICompInsanceKey;
        /// Callback reports it when elementID is empty.
        /// </summary>
        public string compName;
        /// <summary>
        /// component根对象
        /// </summary>
        GameObject compGO;

        /// <summary>
        /// component的canvas对象
        /// </summary>
        Canvas compCanvas;

        /// <summary>
        /// 是否显示
        /// </summary>
        public bool isShow;

        /// <summary>
        /// 资源是否请求成功
        /// </summary>
        bool isResLoaded;

        /// <summary>
        /// 是否正在被使用
        /// </summary>
        bool isInUsed;

        /// <summary>
        /// 父物体
        /// </summary>
        Transform parentTrans;

        /// <summary>
        /// 是否已请求
        /// </summary>
        bool hasRequest;

        /// <summary>
        /// 初始化完成后的回调
        /// </summary>
        Action<string, UICompInstance> loadFinishCallback;

        /// <summary>
        /// 额外的初始化完成后的回调
        /// </summary>
        Action<string> additionalFinishCallback;

        /// <summary>
        /// 按钮组件列表
        /// </summary>
        ButtonView[] buttonViewArray;

        /// <summary>
        /// 图片组件列表
        /// </summary>
        ImageView[] imageViewArray;

        /// <summary>
        /// 文字组件列表
        /// </summary>
        TextView[] textViewArray;

        /// <summary>
        /// rawimgage组件列表
        /// </summary>
        RawImageView[] rawimageViewArray;

        /// <summary>
        /// 滚动区域列表
        /// </summary>
        ScrollView[] scrollViewArray;

        /// <summary>
        /// 动态列表
        /// </summary>
        DynamicListView[] dynamicListArray;

        /// <summary>
        /// Dynamic queue views from the loaded asset; FindSubCompInstance searches them only after
        /// every dynamic list has returned null.
        /// </summary>
        DynamicQueueView[] dynamicQueueArray;

        /// <summary>
        /// 输入框列表
        /// </summary>
        InputFieldView[] inputfieldArray;

        /// <summary>
        /// Panel views from the loaded asset; GetPanelViewByID returns the first entry whatever id
        /// it is given.
        /// </summary>
        PanelView[] panelArray;
        LayoutView[] layoutArray;

        /// <summary>
        /// Flat array of every typed view, filled by InitTotalCompArray; it stays null when the
        /// asset has no views and is set back to null by Destroy, so every loop over it checks for
        /// null first.
        /// </summary>
        UIComponent[] totalComponentArray;

        /// <summary>
        /// 是否是元素
        /// </summary>
        bool isElement;

        /// <summary>
        /// 元素id（可能为空）
        /// </summary>
        string elementID;

        /// <summary>
        /// 触发器列表
        /// </summary>
        List<ViewTrigger> triggerAeraList;

        /// <summary>
        /// 动态列表中的子UIInstance（也算作按钮组件）
        /// </summary>
        List<UICompInstance> dynaCompInsList;

        /// <summary>
        /// 修改缓存队列
        /// </summary>
        Queue<CompChangeReq> changeCacheQueue;

        /// <summary>
        /// UI组合而成的rect
        /// </summary>
        Rect compInstanceRect;

        /// <summary>
        /// Tri-state for the last applied visibility: -1 unknown, 1 shown, 0 hidden; Show and Hide
        /// skip work when the state already matches.
        /// </summary>
        int goActive;

        /// <summary>
        /// Lazily cached direct children of compGO, filled on the first GetAllTransform call.
        /// </summary>
        Transform[] allTrans;

        /// <summary>
        /// Time.time at which the last requested lerp ends; IsMoving compares against it.
        /// </summary>
        float endTime;

        /// <summary>
        /// Starts with isInUsed true and isResLoaded false, so setters called before the asset
        /// arrives go to changeCacheQueue; loadFinishCallback fires later from ResLoad.
        /// </summary>
        public UICompInstance(string name, Action<string, UICompInstance> callBack = null, bool isElemnet = false) {
            isElement = isElemnet;
            goActive = -1;
            compName = name;
            triggerAeraList = new List<ViewTrigger>();
            dynaCompInsList = new List<UICompInstance>();
            changeCacheQueue = new Queue<CompChangeReq>();
            loadFinishCallback = callBack;
            isShow = false;
            isResLoaded = false;
            isInUsed = true;

            // compGO is always null during construction, so each new instance issues one load
            // request right away.
            if (compGO == null) {
                SendLoadResRequest();
            }
        }

        /// <summary>
        /// Same as the other constructor, but also records an element id; dynaCompInsList is not
        /// created here, so AddChildIns creates it when it is first needed.
        /// </summary>
        public UICompInstance(string elementID, string name, Action<string, UICompInstance> callBack = null, bool isElement = false) {
            this.isElement = isElement;
            // An empty or null id leaves elementID null, so Callback then reports compName
            // instead.
            if (!string.IsNullOrEmpty(elementID)) {
                this.elementID = elementID;
            }

            goActive = -1;
            compName = name;
            triggerAeraList = new List<ViewTrigger>();
            changeCacheQueue = new Queue<CompChangeReq>();
            loadFinishCallback = callBack;
            isShow = false;
            isResLoaded = false;
            isInUsed = true;

            if (compGO == null) {
                SendLoadResRequest();
            }
        }

        public bool IsResLoaded {
            get { return isResLoaded; }
        }

        public Rect CompInstanceRect {
            get { return compInstanceRect; }
        }

        /// <summary>
        /// Built fresh on every read from compName and isElement only; elementID plays no part in
        /// it.
        /// </summary>
        public CompInsanceKey UICompInsanceKey {
            get { return new CompInsanceKey(compName, isElement); }
        }

        /// <summary>
        /// True as soon as any component reports IsFadeIn; false before load, when the array is
        /// still null.
        /// </summary>
        public bool IsFadeIn {
            get {
                if (totalComponentArray == null) {
                    return false;
                }
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    var comp = totalComponentArray[i];
                    if (comp.IsFadeIn()) {
                        return true;
                    }
                }
                return false;
            }
        }
        
        /// <summary>
        /// Revives a recycled instance whose GameObject and views are kept, so it marks the
        /// resource as loaded at once instead of requesting it again.
        /// </summary>
        public void ReUse(string id, Action<string, UICompInstance> callback) {
            goActive = -1;
            elementID = id;
            isResLoaded = true;
            isInUsed = true;
            // Recycle disabled the canvas; turning it back on here lets Show work through
            // goActive.
            if (compCanvas != null) {
                compCanvas.enabled = true;
            }

            // Recycle already destroyed these triggers, so only the list is emptied; callers
            // register triggers again after reuse.
            triggerAeraList.Clear();
            isShow = false;

            for (int i = 0; i < totalComponentArray.Length; i++) {
                UIComponent comp = totalComponentArray[i];
                comp.OnReuse();
            }

            loadFinishCallback = callback;
            // The rect is recomputed after OnReuse so that any layout reset by the components is
            // reflected before callbacks run.
            compInstanceRect = CalculateCompRect();
            Callback();
            if (additionalFinishCallback != null) {
                additionalFinishCallback(compName);
                additionalFinishCallback = null;
            }
        }

        /// <summary>
        /// Element instances have no canvas of their own, so this has no effect on them.
        /// </summary>
        public void ChangeCanvasCamer(UIRoot.ECameraType type) {
            if (compCanvas != null) {
                UIRoot.Instance.SetCameraType(type, compCanvas);
            }
        }

        //发送资源加载请求
        void SendLoadResRequest() {
            // hasRequest is never cleared in this class, so each instance sends at most one
            // request and later loads go through ReUse.
            if (!hasRequest) {
                hasRequest = true;
                UIResRequest requester = new UIResRequest(compName, ResLoad);
                UIManager.Instance.RequestUIComp(requester);
            }
        }

        /// <summary>
        /// Returns false for a null or empty id, or before load; otherwise it does a linear scan
        /// comparing UIComponent.ID.
        /// </summary>
        public bool HasComp(string compID) {
            if (string.IsNullOrEmpty(compID)) {
                return false;
            }
            if (totalComponentArray == null) {
                return false;
            }
            for (int i = 0; i < totalComponentArray.Length; i++) {
                UIComponent comp = totalComponentArray[i];
                if (comp.ID == compID) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// One-shot: it fires after loadFinishCallback on the next ResLoad or ReUse and is then
        /// cleared, so one set here after loading has finished waits for the next reuse.
        /// </summary>
        public void SetAdditionalFinishCallback(Action<string> addCallback) {
            additionalFinishCallback = addCallback;
        }

        /// <summary>
        /// Load completion handler passed to UIResRequest; it receives the resource name and the
        /// loaded UIHighLevelComp.
        /// </summary>
        void ResLoad(string name, object oj) {
            // If Recycle ran while the request was pending, the result is handed straight back to
            // the manager and no views are built.
            if (!isInUsed) {
                UICompInstanceManager.Instance.Recycle(this);
                return;
            }
            isResLoaded = true;
            UIHighLevelComp highLevelComp = oj as UIHighLevelComp;
            compGO = highLevelComp.GetInsGO();


            // Only non-element instances get their own canvas, sorted by the asset's Depth;
            // element instances sit under a parent canvas.
            compCanvas = null;
            if (!isElement) {
                compCanvas = UIRoot.Instance.AddCanvas(compGO, highLevelComp.Depth);
            }

            // The order matters: the flat array must exist before InitIsElement and before queued
            // requests, which look up components by id.
            InitTotalCompArray(highLevelComp);
            InitIsElement();

            // Queued changes are applied in the order they were made, so a later SetPosByID for
            // the same id overrides an earlier one.
            ApplyCacheReq();
            //计算位置信息
            compInstanceRect = CalculateCompRect();

            // The rect is computed after queued changes so it reflects them, and the callbacks run
            // last so listeners see a fully built instance.
            Callback();
            if (additionalFinishCallback != null) {
                additionalFinishCallback(compName);
                additionalFinishCallback = null;
            }
        }

        /// <summary>
        /// 用TriggerID寻找TriggerView组件
        /// </summary>
        /// <returns>The view trigger with trigger I.</returns>
        /// <param name="id">Identifier.</param>
        public ViewTrigger FindViewTriggerWithTriggerID(string id) {
            // Linear scan by ViewTrigger.ID; the first match wins and null means no trigger is
            // registered under that id.
            if (triggerAeraList == null) {
                return null;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger vt = triggerAeraList[i];
                if (string.Equals(vt.ID, id)) {
                    return vt;
                }
            }
            return null;
        }

        /// <summary>
        /// 用CompID寻找TriggerView组件
        /// </summary>
        /// <returns>The view trigger with comp I.</returns>
        /// <param name="id">Identifier.</param>
        public ViewTrigger FindViewTriggerWithCompID(string id) {
            // Same scan as above but matches ViewTrigger.CompID, the component the trigger is
            // attached to.
            if (triggerAeraList == null) {
                return null;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger vt = triggerAeraList[i];
                if (string.Equals(vt.CompID, id)) {
                    return vt;
                }
            }
            return null;
        }

        /// <summary>
        /// May return null for instances built with the elementID constructor until AddChildIns is
        /// called.
        /// </summary>
        public List<UICompInstance> GetDynamicCompInsanceList() {
            return dynaCompInsList;
        }

        public UICompInstance FindSubCompInstance(string id, int order) {

            // Dynamic lists are searched before dynamic queues, and the first non-null child found
            // is returned.
            if (dynamicListArray != null) {
                for (int i = 0; i < dynamicListArray.Length; i++) {
                    DynamicListView dynaListView = dynamicListArray[i];
                    UICompInstance subCompIns = dynaListView.FindSubComp(id, order);
                    if (subCompIns != null) {
                        return subCompIns;
                    }
                }
            }

            if (dynamicQueueArray != null) {
                for (int i = 0; i < dynamicQueueArray.Length; i++) {
                    DynamicQueueView dqv = dynamicQueueArray[i];
                    UICompInstance subCompIns = dqv.FindSubComp(id, order);
                    if (subCompIns != null) {
                        return subCompIns;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Besides counting, this copies each typed array from the asset into this instance's
        /// fields. Example: 3 buttons, 2 texts and every other array null gives 5.
        /// </summary>
        int GetAllViewCount(UIHighLevelComp highLevelComp) {
            int num = 0;

            buttonViewArray = highLevelComp.buttonViewArray;
            if (buttonViewArray != null) {
                num += buttonViewArray.Length;
            }

            imageViewArray = highLevelComp.imageViewArray;
            if (imageViewArray != null) {
                num += imageViewArray.Length;
            }

            rawimageViewArray = highLevelComp.rawimageViewArray;
            if (rawimageViewArray != null) {
                num += rawimageViewArray.Length;
            }

            textViewArray = highLevelComp.textViewArray;
            if (textViewArray != null) {
                num += textViewArray.Length;
            }

            scrollViewArray = highLevelComp.scrollViewArray;
            if (scrollViewArray != null) {
                num += scrollViewArray.Length;
            }

            dynamicListArray = highLevelComp.dynamicListArray;
            if (dynamicListArray != null) {
                num += dynamicListArray.Length;
            }

            dynamicQueueArray = highLevelComp.dynamicQueueArray;
            if (dynamicQueueArray != null) {
                num += dynamicQueueArray.Length;
            }

            inputfieldArray = highLevelComp.inputfieldArray;
            if (inputfieldArray != null) {
                num += inputfieldArray.Length;
            }

            panelArray = highLevelComp.panelArray;
            if (panelArray != null) {
                num += panelArray.Length;
            }

            layoutArray = highLevelComp.layoutArray;
            if (layoutArray != null) {
                num += layoutArray.Length;
            }

            return num;
        }

        //初始化所有comp引用数组
        void InitTotalCompArray(UIHighLevelComp highLevelComp) {
            // With zero views the array is not allocated, so it stays null for a new instance and
            // the null checks elsewhere apply.
            int allNum = GetAllViewCount(highLevelComp);
            if (allNum > 0) {
                totalComponentArray = new UIComponent[allNum];

                // Fill order is buttons, images, raw images, texts, scrolls, queues, input fields,
                // panels, layouts, then dynamic lists last; it differs from the counting order,
                // but the total is the same, so index ends at allNum.
                int index = 0;
                if (buttonViewArray != null) {
                    for (int i = 0; i < buttonViewArray.Length; i++) {
                        totalComponentArray[index] = buttonViewArray[i];
                        index++;
                    }
                }

                if (imageViewArray != null) {
                    for (int i = 0; i < imageViewArray.Length; i++) {
                        totalComponentArray[index] = imageViewArray[i];
                        index++;
                    }
                }

                if (rawimageViewArray != null) {
                    for (int i = 0; i < rawimageViewArray.Length; i++) {
                        totalComponentArray[index] = rawimageViewArray[i];
                        index++;
                    }
                }

                if (textViewArray != null) {
                    for (int i = 0; i < textViewArray.Length; i++) {
                        totalComponentArray[index] = textViewArray[i];
                        index++;
                    }
                }

                if (scrollViewArray != null) {
                    for (int i = 0; i < scrollViewArray.Length; i++) {
                        totalComponentArray[index] = scrollViewArray[i];
                        index++;
                    }
                }

                if (dynamicQueueArray != null) {
                    for (int i = 0; i < dynamicQueueArray.Length; i++) {
                        totalComponentArray[index] = dynamicQueueArray[i];
                        index++;
                    }
                }

                if (inputfieldArray != null) {
                    for (int i = 0; i < inputfieldArray.Length; i++) {
                        totalComponentArray[index] = inputfieldArray[i];
                        index++;
                    }
                }

                if (panelArray != null) {
                    for (int i = 0; i < panelArray.Length; i++) {
                        totalComponentArray[index] = panelArray[i];
                        index++;
                    }
                }

                if (layoutArray != null) {
                    for (int i = 0; i < layoutArray.Length; i++) {
                        totalComponentArray[index] = layoutArray[i];
                        index++;
                    }
                }

                if (dynamicListArray != null) {
                    for (int i = 0; i < dynamicListArray.Length; i++) {
                        totalComponentArray[index] = dynamicListArray[i];
                        index++;
                    }
                }
            }
        }

        //初始化所有组件的IsElement
        void InitIsElement() {
            // Pushes the instance's element flag down to every component so each one knows it
            // belongs to an element.
            if (totalComponentArray == null) {
                return;
            }
            for (int i = 0; i < totalComponentArray.Length; i++) {
                UIComponent comp = totalComponentArray[i];
                comp.IsElement = isElement;
            }
        }

        //根据comp uniqueID寻找UIComponent
        UIComponent GetUICompByID(string id) {
            // Unlike GetViewByID, this rejects a null or empty id before scanning; every id-based
            // setter and getter below uses it.
            if (string.IsNullOrEmpty(id)) {
                return null;
            }
            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];
                    if (comp.ID == id) {
                        return comp;
                    }
                }
            }
            return null;
        }

        //将缓冲队列里面的修改全部应用到View上
        void ApplyCacheReq() {
            // Draining with Dequeue empties the queue, so a later load or reuse does not replay
            // the same requests.
            while (changeCacheQueue.Count > 0) {
                CompChangeReq ccr = changeCacheQueue.Dequeue();
                ccr.Apply(this);
            }
        }

        public GameObject CompGO {
            get { return compGO; }
        }


        /// <summary>
        /// 计算界面所占的矩形区域（像素坐标相对于左上角）
        /// </summary>
        /// <returns>The area rect.</returns>
        public Rect CalculateCompRect() {
            // Starts from opposite extremes so the first component's rect sets all four bounds.
            // Example: rects (0,0,10,10) and (5,20,10,5) give xMin 0, xMax 15, yMin 0, yMax 25, so
            // the result is Rect(0,0,15,25).
            float minX = float.MaxValue;
            float maxX = float.MinValue;
            float minYOrg = float.MaxValue;
            float maxYOrg = float.MinValue;
            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];
                    Rect compRect = comp.GetRect();
                    if (compRect.xMin < minX) {
                        minX = compRect.xMin;
                    }
                    if (compRect.xMax > maxX) {
                        maxX = compRect.xMax;
                    }
                    if (compRect.yMin < minYOrg) {
                        minYOrg = compRect.yMin;
                    }
                    if (compRect.yMax > maxYOrg) {
                        maxYOrg = compRect.yMax;
                    }
                }
            }

            // With no components the bounds keep their start values, so x and y are float.MaxValue
            // and the width and height are negative.
            Rect rect = new Rect(minX, minYOrg, maxX - minX, maxYOrg - minYOrg);
            return rect;

        }

        //获取View对应_ID组件
        public UIComponent GetViewByID(string id) {
            // Accepts any id, including null, and returns the first component whose ID matches.
            if (totalComponentArray == null) {
                return null;
            }
            for (int i = 0; i < totalComponentArray.Length; i++) {
                UIComponent comp = totalComponentArray[i];
                if (comp.ID == id) {
                    return comp;
                }
            }
            return null;
        }

        //用_ID获取按钮组件
        public ButtonView GetButtonViewByID(string id) {
            // Buttons are matched on bvo.buttonID, not UIComponent.ID, so the two lookups can give
            // different results for the same string.
            if (buttonViewArray == null) {
                return null;
            }
            for (int i = 0; i < buttonViewArray.Length; i++) {
                ButtonView btn = buttonViewArray[i];
                string bid = btn.bvo.buttonID;
                if (string.Equals(bid, id)) {
                    return btn;
                }
            }
            return null;
        }

        public ButtonView[] GetAllButtonView() {
            return buttonViewArray;
        }

        //用_ID获取图片组件
        public ImageView GetImageViewByID(string id) {
            if (imageViewArray == null) {
                return null;
            }
            for (int i = 0; i < imageViewArray.Length; i++) {
                ImageView iv = imageViewArray[i];
                // Image views are also keyed by their bvo.buttonID field.
                string bid = iv.bvo.buttonID;
                if (string.Equals(bid, id)) {
                    return iv;
                }
            }
            return null;
        }

        //用_ID获取RawImage组件
        public RawImageView GetRawImageViewByID(string id) {
            if (rawimageViewArray == null) {
                return null;
            }
            for (int i = 0; i < rawimageViewArray.Length; i++) {
                RawImageView iv = rawimageViewArray[i];
                string bid = iv.bvo.buttonID;
                if (string.Equals(bid, id)) {
                    return iv;
                }
            }
            return null;
        }

        //用_ID获取文字组件
        public TextView GetTextViewByID(string id) {
            if (textViewArray == null) {
                return null;
            }
            for (int i = 0; i < textViewArray.Length; i++) {
                TextView tv = textViewArray[i];
                // Text views are matched on bvo.textID.
                string tid = tv.bvo.textID;
                if (string.Equals(tid, id)) {
                    return tv;
                }
            }
            return null;
        }

        /// <summary>
        /// The id parameter is not used: the first panel is returned, or null when there are none.
        /// </summary>
        public PanelView GetPanelViewByID(string id = "") {
            if (panelArray == null || panelArray.Length == 0) {
                return null;
            }
            return this.panelArray[0];
        }

        //用_ID获取布局组件
        public LayoutView GetLayoutViewByID(string id) {
            if (layoutArray == null) {
                return null;
            }
            for (int i = 0; i < layoutArray.Length; i++) {
                LayoutView tv = layoutArray[i];
                // Layout views are matched on tvo.buttonID.
                string tid = tv.tvo.buttonID;
                if (string.Equals(tid, id)) {
                    return tv;
                }
            }
            return null;
        }


        /// <summary>
        /// Returns the root's world position with z dropped, or zero before the GameObject exists.
        /// </summary>
        public Vector2 GetGOPos() {
            if (compGO != null) {
                Vector3 v3 = compGO.transform.position;
                return new Vector2(v3.x, v3.y);
            }
            return Vector2.zero;
        }

        //获取ui comp的屏幕上的位置（左上角为原点）
        public Vector2 GetPosByID(string id) {
            // Zero is also returned when no component matches, so a component that is really at
            // the origin cannot be told apart from a missing one.
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                return comp.Get2DPos();
            }
            return Vector2.zero;
        }

        public ScrollView GetScrollViewByID(string id) {
            if (scrollViewArray == null) {
                return null;
            }
            for (int i = 0; i < scrollViewArray.Length; i++) {
                ScrollView sv = scrollViewArray[i];
                // Scroll views are matched on bvo.scrollviewID.
                string tid = sv.bvo.scrollviewID;
                if (string.Equals(tid, id)) {
                    return sv;
                }
            }
            return null;
        }

        public DynamicListView GetDynamicListViewByID(string id) {
            if (dynamicListArray == null) {
                return null;
            }
            for (int i = 0; i < dynamicListArray.Length; i++) {
                DynamicListView dlv = dynamicListArray[i];
                // Dynamic lists are matched on bvo.dynamicListID.
                string tid = dlv.bvo.dynamicListID;
                if (string.Equals(tid, id)) {
                    return dlv;
                }
            }
            return null;
        }

        public DynamicQueueView GetDQueueViewByID(string id = "") {
            if (dynamicQueueArray == null) {
                return null;
            }
            for (int i = 0; i < dynamicQueueArray.Length; i++) {
                DynamicQueueView dqv = dynamicQueueArray[i];
                // With the default empty id, only a queue whose dynamicQueueID is an empty string
                // matches.
                string tid = dqv.bvo.dynamicQueueID;
                if (string.Equals(tid, id)) {
                    return dqv;
                }
            }
            return null;
        }

        public InputFieldView GetInputfieldViewByID(string id) {
            if (inputfieldArray == null) {
                return null;
            }
            for (int i = 0; i < inputfieldArray.Length; i++) {
                InputFieldView ifv = inputfieldArray[i];
                string tid = ifv.bvo.buttonID;
                if (string.Equals(tid, id)) {
                    return ifv;
                }
            }
            return null;
        }

        //获取ui comp的屏幕中心点
        public Vector2 GetPivotByID(string id) {
            // Returns whatever GetPivot reports for the component, or zero when the id is not
            // found.
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                Vector2 center = comp.GetPivot();
                return center;
            }
            return Vector2.zero;
        }

        //获取ui comp的大小
        public Vector2 GetSizeByID(string id) {
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                // Both axes of deltaSize are scaled by screen height. Example: deltaSize (0.2,
                // 0.1) with screenHight 1080 gives (216, 108).
                Vector2 size = comp.RTransInfo.deltaSize * UIRoot.screenHight;
                return size;
            }
            return Vector2.zero;
        }

        /// <summary>
        /// Only direct children of the root are taken, not deeper descendants.
        /// </summary>
        void SetAllTrans() {
            allTrans = new Transform[compGO.transform.childCount];

            for (int i = 0; i < compGO.transform.childCount; i++) {
                Transform childTrans = compGO.transform.GetChild(i);
                allTrans[i] = childTrans;
            }
        }

        public Transform[] GetAllTransform() {
            // The cache is built once; children added to compGO later do not appear unless
            // allTrans is reset.
            if (allTrans == null) {
                SetAllTrans();
            }
            return allTrans;
        }


        //获取ui comp的屏幕上的位置，3D坐标系
        public Vector3 Get3DPosById(string id) {
            // World position of the component's transform, including z.
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                return comp.transform.position;
            }
            return Vector3.zero;
        }

        //获取ui comp的矩形区域
        public Rect GetRectByID(string id) {
            // A default Rect (all zero) is returned when the id is not found.
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                return comp.GetRect();
            }
            return new Rect();
        }

        //获取缩放参数
        public Vector2 GetScaleByID(string id) {
            UIComponent comp = GetUICompByID(id);
            if (comp != null) {
                return comp.GetScale();
            }
            return Vector2.zero;
        }

        public bool IsMoving() {
            // True while Time.time has not passed endTime. Example: a lerp started at 10 s for 2 s
            // gives endTime 12, so IsMoving is true at 11.5 and at exactly 12, and false at 12.1.
            if (Time.time - endTime > 0) {
                return false;
            }
            return true;
        }

        public void LerpPosition(Vector2 startPosition, Vector2 endPosition, float totalTime, Action<bool> callback) {
            // endTime is set here so IsMoving works at once; the actual movement is run by
            // UICompInstanceManager from the UIAniVO.
            endTime = Time.time + totalTime;
            UIAniVO uaVO = new UIAniVO(this, startPosition, endPosition, totalTime, callback);
            UICompInstanceManager.Instance.RequestUIAni(uaVO);
        }

        public void LerpCurvePosition(Vector2 startPosition, Vector2 endPosition, float totalTime, Action<bool> callback) {
            endTime = Time.time + totalTime;
            // Same as LerpPosition, except that the extra true argument selects the curved variant
            // of UIAniVO.
            UIAniVO uaVO = new UIAniVO(this, startPosition, endPosition, totalTime, true,  callback);
            UICompInstanceManager.Instance.RequestUIAni(uaVO);
        }

        //设置按钮的闪烁状态
        public void ChangeBlinkState(string id, bool isBlink) {
            // The pattern used by the setters below: act directly once the asset is loaded,
            // otherwise queue a CompChangeReq that ApplyCacheReq replays in ResLoad.
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    comp.ChangeBlinkState(isBlink);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.ChangeBlinkState(id, isBlink);
                EnqueueQueue(ccr);
            }
        }

        //设置背景图片
        public void SetImageSprite(string id, Sprite sp) {
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    comp.SetImage(sp);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetImageSprite(id, sp);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// Not queued, so before load it has no effect.
        /// </summary>
        public void SetLocalPosition(Vector2 pos) {
            if (compGO != null) {
                compGO.transform.localPosition = pos;
            }
        }

        //设置UI物体相对于父物体的位置
        public void SetGOPos(Vector2 pos) {
            // Element instances move their root transform in world space; non-element instances
            // move each component that should show.
            if (isResLoaded) {
                if (isElement) {
                    if (compGO != null) {
                        compGO.transform.position = pos;
                    }
                } else {
                    // Components whose IsShouldShow is false are skipped, so hidden parts keep
                    // their old position.
                    if (totalComponentArray != null) {
                        for (int i = 0; i < totalComponentArray.Length; i++) {
                            var comp = totalComponentArray[i];
                            if (comp != null && comp.IsShouldShow) {
                                comp.SetGoPos(pos);
                            }
                        }
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetGOPos(pos);
                EnqueueQueue(ccr);
            }
        }

        //设置UI物体相对于父物体的位置
        public void SetOffsetPos(Vector2 pos) {
            // Applies the offset through Set2DOffsetPos to each component that should show, the
            // same way for elements and non-elements.
            if (isResLoaded) {
                {
                    if (totalComponentArray != null) {
                        for (int i = 0; i < totalComponentArray.Length; i++) {
                            var comp = totalComponentArray[i];
                            if (comp != null && comp.IsShouldShow) {
                                comp.Set2DOffsetPos(pos);
                            }
                        }
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetOffsetPos(pos);
                EnqueueQueue(ccr);
            }
        }


        //设置ui comp的屏幕上的位置（左上角为原点）
        public void SetPosByID(string id, Vector2 pos) {
            // Sets the component's 2D position through Set2DPos; unknown ids are ignored once
            // loaded.
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    comp.Set2DPos(pos);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetPosByID(id, pos);
                EnqueueQueue(ccr);
            }
        }

        //设置文字
        public void SetTextByID(string id, string text) {
            if (isResLoaded) {
                TextView tv = GetTextViewByID(id);
                if (tv != null) {
                    tv.SetText(text);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetTextByID(id, text);
                EnqueueQueue(ccr);
            }
        }

        //设置文字
        public void SetTextByID(string id, int textID) {
            if (isResLoaded) {
                TextView tv = GetTextViewByID(id);
                if (tv != null) {
                    tv.SetText(textID);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetTextByID(id, textID);
                EnqueueQueue(ccr);
            }
        }

        //设置背景图片
        public void SetImageSpriteByID(string id, string imgPath) {
            if (isResLoaded) {
                ImageView iv = this.GetImageViewByID(id);
                if (iv != null) {
                    // The view is shown before the sprite is set, so assigning an image also makes
                    // a hidden image visible; the overloads below do the same.
                    iv.Show();
                    iv.SetImage(imgPath);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetImageSpriteByID(id, imgPath);
                EnqueueQueue(ccr);
            }
        }

        //设置背景图片
        public void SetImageSpriteByID(string id, int imgID) {
            if (isResLoaded) {
                ImageView iv = this.GetImageViewByID(id);
                if (iv != null) {
                    iv.Show();
                    iv.SetImage(imgID);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetImageSpriteByID(id, imgID);
                EnqueueQueue(ccr);
            }
        }

        //设置按钮按钮图片
        //"以imgPath命名的图片"
        public void SetButtonSpriteByID(string id, string imgPath) {
            if (isResLoaded) {
                ButtonView btn = this.GetButtonViewByID(id);
                if (btn != null) {
                    btn.Show();
                    btn.SetImage(imgPath);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetButtonSpriteByID(id, imgPath);
                EnqueueQueue(ccr);
            }
        }

        //设置按钮按钮图片
        public void SetButtonSpriteByID(string id, int imgID) {
            if (isResLoaded) {
                ButtonView btn = this.GetButtonViewByID(id);
                if (btn != null) {
                    btn.Show();
                    btn.SetImage(imgID);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetButtonSpriteByID(id, imgID);
                EnqueueQueue(ccr);
            }
        }

        //设置旋转角度
        public void SetAngle(string id, Vector3 angle) {
            // The id is tried as a text view first and only then as an image view, so if both
            // share an id only the text rotates.
            if (isResLoaded) {
                TextView textView = GetTextViewByID(id);
                if (textView != null) {
                    textView.SetAngle(angle);
                } else {
                    ImageView iv = GetImageViewByID(id);
                    if (iv != null) {
                        iv.SetAngle(angle);
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetAngle(id, angle);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// Not gated on isResLoaded: before load the lookup finds nothing and the call has no
        /// effect.
        /// </summary>
        public void SetNativeSize(string id) {
            ImageView iv = GetImageViewByID(id);
            if (iv != null) {
                iv.SetNativeSize();
            }
        }

        public void SetParent(Transform parent) {
            // parentTrans is recorded only when loaded; a queued SetParent records it when it is
            // replayed.
            if (isResLoaded) {
                parentTrans = parent;
                if (compGO != null) {
                    compGO.transform.SetParent(parentTrans);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetParent(parent);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// Null children are ignored; the list is created on demand because one constructor leaves
        /// it null.
        /// </summary>
        public void AddChildIns(UICompInstance compInstance) {
            if (compInstance != null) {
                if (this.dynaCompInsList == null) {
                    this.dynaCompInsList = new List<UICompInstance>();
                }
                this.dynaCompInsList.Add(compInstance);
            }
        }

        /// <summary>
        /// Show and Hide act on one component; instance-wide visibility goes through Show and Hide
        /// on this class.
        /// </summary>
        public void SetIDActive(string id, bool active) {
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    if (active) {
                        comp.Show();
                    } else {
                        comp.Hide();
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetIDActive(id, active);
                EnqueueQueue(ccr);
            }
        }

        //设置缩放比例
        public void SetScaleByID(string id, Vector2 scale) {
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    // The 2D scale is widened with z fixed at 1.
                    comp.SetScale(new Vector3(scale.x, scale.y, 1));
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetScaleByID(id, scale);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// Not queued: a scale set before load is dropped.
        /// </summary>
        public void SetGoScale(Vector3 scale) {
            if (isResLoaded) {
                if (compGO != null) {
                    compGO.transform.localScale = scale;
                }
            }
        }

        //设置透明度
        public void SetAlphaByID(string id, float alpha) {
            // Passes the alpha unchanged to the component's SetAlpha.
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    comp.SetAlpha(alpha);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetAlphaByID(id, alpha);
                EnqueueQueue(ccr);
            }
        }

        //设置物品组件物品图片
        public void SetItemICon(string id, int[] itemProps) {
            // Only button views are searched, since SetItemIcons belongs to ButtonView.
            if (isResLoaded) {
                ButtonView comp = GetButtonViewByID(id);
                if (comp != null) {
                    comp.SetItemIcons(itemProps);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetItemICon(id, itemProps);
                EnqueueQueue(ccr);
            }
        }

        //设置物品组件的被选状态
        public void SetItemIConSelected(string id, int selectedProp) {
            if (isResLoaded) {
                ButtonView comp = GetButtonViewByID(id);
                if (comp != null) {
                    comp.SetItemIconsSelected(selectedProp);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetItemIConSelected(id, selectedProp);
                EnqueueQueue(ccr);
            }
        }

        //设置RawImage图片属性
        public void SetRawImageProp(string id, int[] props) {
            // The props array is passed unchanged to the raw image view.
            if (isResLoaded) {
                RawImageView iv = GetRawImageViewByID(id);
                if (iv != null) {
                    iv.SetRawImageProp(props);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetRawImageProp(id, props);
                EnqueueQueue(ccr);
            }
        }

        //设置按钮属性
        public void SetButtonProp(string id, float[] buttonProp) {
            // The float array is passed unchanged to SetButtonStyleProp.
            if (isResLoaded) {
                ButtonView btnView = GetButtonViewByID(id);
                if (btnView != null) {
                    btnView.SetButtonStyleProp(buttonProp);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetButtonProp(id, buttonProp);
                EnqueueQueue(ccr);
            }
        }

        //设置按钮文字
        public void SetButtonText(string id, string compContent) {
            // Sets the button's label from a literal string; SetButtonTextByID below takes a
            // numeric content id instead.
            if (isResLoaded) {
                ButtonView btnView = GetButtonViewByID(id);
                if (btnView != null) {
                    btnView.SetText(compContent);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetButtonText(id, compContent);
                EnqueueQueue(ccr);
            }
        }

        public void SetButtonTextByID(string id, int contentID) {
            if (isResLoaded) {
                ButtonView btnView = GetButtonViewByID(id);
                if (btnView != null) {
                    btnView.SetText(contentID);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetButtonTextByID(id, contentID);
                EnqueueQueue(ccr);
            }
        }

        //将实例锚定到相对于元素的某个位置
        public void SetInstancePos(Vector2 pos, params string[] ids) {
            // The first id is moved to pos, and every later id is shifted by the same offset so
            // the group keeps its layout. Example: pos (100,50) with the first at (80,40) gives
            // offset (20,10), so a second component at (0,0) moves to (20,10).
            if (isResLoaded) {
                Vector2 firstCompPos = Vector2.zero;
                Vector2 offsetPos = Vector2.zero;

                // With an empty ids array nothing moves.
                for (int i = 0; i < ids.Length; i++) {
                    string id = ids[i];
                    if (i == 0) {
                        firstCompPos = GetPosByID(id);
                        offsetPos = pos - firstCompPos;
                        SetPosByID(id, pos);
                    } else {
                        Vector2 comPos = GetPosByID(id);
                        Vector2 p = comPos + offsetPos;
                        SetPosByID(id, p);
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetInstancePos(pos, ids);
                EnqueueQueue(ccr);
            }
        }

        //设置百分比
        public void SetProgress(string id, float progress) {
            // SetPercentSize is used here, while SetImgProgress uses SetLocalPercent; the two
            // differ only in which ImageView method they call.
            if (isResLoaded) {
                ImageView imgView = GetImageViewByID(id);
                if (imgView != null) {
                    imgView.SetPercentSize(progress);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetProgress(id, progress);
                EnqueueQueue(ccr);
            }
        }

        //修改图片的百分比
        public void SetImgProgress(string id, float progress) {
            // Uses SetLocalPercent on the image view.
            if (isResLoaded) {
                ImageView imgView = GetImageViewByID(id);
                if (imgView != null) {
                    imgView.SetLocalPercent(progress);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetImgProgress(id, progress);
                EnqueueQueue(ccr);
            }
        }

        //设置颜色
        public void SetColor(string id, Color col) {
            // Any component type can be colored, since the lookup is by UIComponent.ID.
            if (isResLoaded) {
                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    comp.SetColor(col);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetColor(id, col);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// itemProps[0] == 1 shows the point and any other value hides it; the count comes from
        /// itemProps[1] only when the array has exactly two entries.
        /// </summary>
        public void SetPoint(string id, int[] itemProps) {
            if (isResLoaded) {
                int num = 0;
                // Example: [1,5] shows 5, [1] shows 0, and [0,5] hides.
                if (itemProps.Length == 2) {
                    num = itemProps[1];
                }

                UIComponent comp = GetUICompByID(id);
                if (comp != null) {
                    if (itemProps[0] == 1) {
                        comp.ShowPoint(num);
                    } else {
                        comp.HidePoint();
                    }
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetPoint(id, itemProps);
                EnqueueQueue(ccr);
            }
        }

        /// <summary>
        /// Passes the per-line character count to the text view.
        /// </summary>
        public void SetInTextCharNumInLine(string id, int num) {
            if (isResLoaded) {
                TextView tv = GetTextViewByID(id);
                if (tv != null) {
                    tv.SetCharNumInLine(num);
                }
            } else {
                CompChangeReq ccr = new CompChangeReq();
                ccr.SetInTextCharNumInLine(id, num);
                EnqueueQueue(ccr);
            }
        }

        //注册ID为_ID按钮的Trigger
        public void RegistButtonTrigger(string buttonID, int level, Action<string, Vector2> OnPress, Action<string, Vector2> OnMove, Action<string, Vector2> OnRelease) {
            // Convenience overload with no outside or cancel handler.
            RegistButtonTrigger(buttonID, level, OnPress, OnMove, OnRelease, null, null);
        }

        //注册ID为_ID按钮的Trigger
        public void RegistButtonTrigger(string buttonID, int level, Action<string, Vector2> OnPress, Action<string, Vector2> OnMove,
            Action<string, Vector2> OnRelease, Action<string, Vector2> OnOutSide) {
            // Convenience overload with no cancel handler.
            RegistButtonTrigger(buttonID, level, OnPress, OnMove, OnRelease, OnOutSide, null);
        }

        //注册ID为_ID按钮的Trigger
        public void RegistButtonTrigger(string buttonID, int level, Action<string, Vector2> OnPress, Action<string, Vector2> OnMove,
            Action<string, Vector2> OnRelease, Action<string, Vector2> OnOutSide, Action<string, Vector2> OnCancel) {
            // Any trigger already under this id is destroyed and removed first, so registering
            // again replaces the old trigger instead of adding a second one.
            ViewTrigger vt = FindViewTriggerByTriggerID(buttonID);
            DestroyViewTrigger(vt);

            //根据类型来判断，决定id拼接截取方式
            string trid = buttonID;
            // Inside an element with an id, the area id is prefixed so buttons with the same id in
            // different elements stay distinct. Example: elementID "7" and buttonID "ok" give
            // "7&ok".
            if (isElement && !string.IsNullOrEmpty(this.elementID)) {
                trid = elementID + "&" + buttonID;
            }

            // If no component matches, an unattached ViewTrigger is still made; GetRectByID then
            // returns a zero rect, so the area has no size.
            UIComponent comp = GetUICompByID(buttonID);
            vt = TryAddTriggerToComp(comp);

            if (vt != null) {
                vt.SetDelegate(OnPress, OnMove, OnRelease, OnOutSide, OnCancel);
                Rect rect = GetRectByID(buttonID);
                UITriggerAera aera = new UITriggerAera();

                aera.SetSquareAera(trid, level, rect.min, rect.max);
                // The move forwarder is passed on only when a move handler was given, so
                // InputManager gets a null move delegate otherwise.
                Action<string, Vector2> move = null;
                if (OnMove != null) {
                    move = vt.TriggerOnMove;
                }
                // The area calls the ViewTrigger's forwarding methods, which in turn call the
                // handlers stored by SetDelegate above.
                aera.SetDelegate(vt.TriggerOnPress, move, vt.TriggerOnRelease, vt.TriggerOnOutSide, vt.TriggerOnCancel);
                vt.SetTriggerAera(aera);

                // The area is registered with InputManager and the trigger is recorded here so
                // Show, Hide, Recycle and Destroy can reach it.
                InputManager.Instance.RegistUITrigger(aera);
                triggerAeraList.Add(vt);
            }
        }

        //用新的UI位置信息更新当前的UITrigger框
        public void ChangeTriggerRect(string compID, Rect rect) {

            //根据类型来判断，决定id拼接截取方式
            string trid = compID;
            // The id is built the same way as in RegistButtonTrigger so the updated area keeps its
            // id.
            if (isElement && !string.IsNullOrEmpty(this.elementID)) {
                trid = elementID + "&" + compID;
            }

            UIComponent comp = GetUICompByID(compID);
            // Keeps the area's current level and replaces only its id and bounds.
            ViewTrigger vt = comp.viewTrigger;
            if (vt != null) {
                UITriggerAera aera = vt.TriggerAera;
                aera.SetSquareAera(trid, aera.level, rect.min, rect.max);
            }
        }

        /// <summary>
        /// Exact ID match used by the register methods to find a trigger to replace.
        /// </summary>
        ViewTrigger FindViewTriggerByTriggerID(string id) {
            if (triggerAeraList == null) {
                return null;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger vt = triggerAeraList[i];
                if (vt.ID == id) {
                    return vt;
                }
            }
            return null;
        }

        //设置处于引导状态
        public ViewTrigger SetTriggerToGuideState(string triggerName, Action<string> finishCallback,
            int targetIndex = -1, string elementID = null) {
            // This instance's own triggers are searched first; a non-negative targetIndex selects
            // the list or queue guide mode for that entry.
            if (triggerAeraList == null) {
                return null;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger vt = triggerAeraList[i];
                if (vt.ID == triggerName) {
                    if (targetIndex >= 0) {
                        vt.SetListOrQueueAsGuideState(finishCallback, targetIndex, elementID);
                    } else {
                        vt.SetAsGuideState(finishCallback);
                    }
                    return vt;
                }
            }
            // Then each child instance in dynaCompInsList is searched, one level deep only, and
            // the first match is returned.
            if (dynaCompInsList != null) {
                for (int i = 0; i < dynaCompInsList.Count; i++) {
                    var dynaIns = dynaCompInsList[i];
                    for (int j = 0; j < dynaIns.triggerAeraList.Count; j++) {
                        var vt = dynaIns.triggerAeraList[j];
                        // Logs every child trigger id checked against the wanted name.
                        CustomDebug.Log(vt.ID + "  " + triggerName);
                        if (vt.ID == triggerName) {
                            if (targetIndex >= 0) {
                                vt.SetListOrQueueAsGuideState(finishCallback, targetIndex, elementID);
                            } else {
                                vt.SetAsGuideState(finishCallback);
                            }
                            return vt;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Attaches the new trigger to the component so ChangeTriggerRect can reach it later
        /// through comp.viewTrigger.
        /// </summary>
        ViewTrigger TryAddTriggerToComp(UIComponent comp) {
            if (comp != null) {
                ViewTrigger vt = new ViewTrigger(comp);
                comp.SetViewTrigger(vt);
                return vt;
            } else {
                // With no component, a bare trigger is returned so registration can still proceed.
                ViewTrigger vt = new ViewTrigger();
                return vt;
            }
        }

        /// <summary>
        /// Builds a circular hit area centred on the component's 2D position, with radius half its
        /// screen width.
        /// </summary>
        public void RegistRadiusButtonTrigger(string buttonID, int level, Action<string, Vector2> OnPress, Action<string, Vector2> OnMove, Action<string, Vector2> OnRelease) {
            ViewTrigger vt = FindViewTriggerByTriggerID(buttonID);
            // Replaces any existing trigger under the same id, as the square version does.
            DestroyViewTrigger(vt);

            Vector2 center = GetPosByID(buttonID);
            Vector2 size = GetSizeByID(buttonID);
            vt = new ViewTrigger();
            UITriggerAera aera = new UITriggerAera();

            // Uses buttonID without the element prefix. Example: width 108 px gives radius 54.
            aera.SetRadAera(buttonID, level, center, size.x / 2f);
            Action<string, Vector2> move = null;
            if (OnMove != null) {
                move = vt.TriggerOnMove;
            }
            aera.SetDelegate(vt.TriggerOnPress, move, vt.TriggerOnRelease, vt.TriggerOnOutSide, vt.TriggerOnCancel);
            vt.SetTriggerAera(aera);

			// Handlers are stored after the area is wired; null is passed as the fourth handler.
			vt.SetDelegate(OnPress, OnMove, OnRelease, null);
            InputManager.Instance.RegistUITrigger(aera);
            triggerAeraList.Add(vt);
        }

        //设置按钮的U3DTrigger
        public ViewTrigger RegistButtonTrigger(UITriggerAera uiTAera) {
            // Registers an area built by the caller, replacing any trigger that has the area's id.
            ViewTrigger vt = FindViewTriggerByTriggerID(uiTAera.id);
            DestroyViewTrigger(vt);

            vt = new ViewTrigger();
            vt.SetTriggerAera(uiTAera);
            // The area's own handlers are copied into the trigger before they are overwritten on
            // the next steps; in the other order they would be lost.
            vt.SetDelegate(uiTAera.doWhenPressDownTrigger, uiTAera.doWhenMoveTrigger, uiTAera.doWhenReleaseTrigger, uiTAera.doWhenPressOutSide, uiTAera.doWhenCancel);
            Action<string, Vector2> move = null;
            if (uiTAera.doWhenMoveTrigger != null) {
                move = vt.TriggerOnMove;
            }
            // The area then routes its events through the trigger's forwarding methods, passing
            // move on only when the area had a move handler.
            uiTAera.SetDelegate(vt.TriggerOnPress, move, vt.TriggerOnRelease, vt.TriggerOnOutSide, vt.TriggerOnCancel);
            InputManager.Instance.RegistUITrigger(uiTAera);
            triggerAeraList.Add(vt);
            return vt;
        }

        /// <summary>
        /// Used by ActiveGO only for instances without a canvas, since a canvas-backed instance is
        /// toggled by enabling the canvas instead.
        /// </summary>
        void ActiveAllTrigger() {
            if (triggerAeraList == null) {
                return;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger aera = triggerAeraList[i];
                aera.Active();
            }
        }

        /// <summary>
        /// The counterpart of ActiveAllTrigger, used by DeActiveGO when there is no canvas.
        /// </summary>
        void DeActiveAllTrigger() {
            if (triggerAeraList == null) {
                return;
            }
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger aera = triggerAeraList[i];
                aera.DeActive();
            }
        }

        //显示界面
        public void Show() {
            // isShow records the request even before load; the GameObject work runs only when
            // goActive is unknown or hidden.
            isShow = true;
            if (goActive == -1 || goActive == 0) {
                ActiveGO();
            }
        }

        /// <summary>
        /// Mirror of Show: skips the work when goActive already says hidden.
        /// </summary>
        public void Hide() {
            isShow = false;
            if (goActive == -1 || goActive == 1) {
                DeActiveGO();
            }
        }

        /// <summary>
        /// A canvas instance is enabled through its canvas; an element instance re-activates its
        /// triggers instead.
        /// </summary>
        void ActiveGO() {
            if (compCanvas != null) {
                compCanvas.enabled = true;
            } else {
                if (compGO != null) {
                    ActiveAllTrigger();
                }
            }
            // goActive becomes 1 only when components exist, so Show called before load leaves it
            // at -1 and a later Show tries again.
            bool success = SetAllCompActive(true);
            if (success) {
                goActive = 1;
            }
        }

        /// <summary>
        /// goActive becomes 0 only when components exist, otherwise it stays at its previous value.
        /// </summary>
        void DeActiveGO() {
            if (compCanvas != null) {
                compCanvas.enabled = false;
            } else {
                if (compGO != null) {
                    DeActiveAllTrigger();
                }
            }
            bool success = SetAllCompActive(false);
            if (success) {
                goActive = 0;
            }
        }

        /// <summary>
        /// Reports elementID when one is set, otherwise compName, along with this instance.
        /// </summary>
        void Callback() {
            if (loadFinishCallback != null) {
                if (!string.IsNullOrEmpty(elementID)) {
                    loadFinishCallback(elementID, this);
                } else {
                    loadFinishCallback(compName, this);
                }
            }
        }


        /// <summary>
        /// 回收实例
        /// </summary>
        public GameObject Recycle() {
            // The GameObject and views are kept for ReUse; isInUsed false also makes a pending
            // ResLoad recycle straight back to the manager.
            isShow = false;
            isResLoaded = false;
            isInUsed = false;

            if (compCanvas != null) {
                compCanvas.enabled = false;
            }

            // Each trigger is destroyed and the list emptied, so ReUse starts without input areas.
            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger aera = triggerAeraList[i];
                aera.Destroy();
                aera = null;
            }
            triggerAeraList.Clear();

            // Components get OnRecycle instead of Destroy, so they survive for ReUse.
            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];
                    if (comp != null) {
                        comp.OnRecycle();
                    }
                }
            }


            // Dropping queued changes keeps requests made for the previous use from being applied
            // to the next one.
            changeCacheQueue.Clear();

            if (dynaCompInsList != null) {
                dynaCompInsList.Clear();
            }
            // The kept GameObject is returned to the caller; compGO is not cleared.
            return compGO;
        }

        /// <summary>
        /// Returns false before load, when there are no components; Show and Hide use that result
        /// to leave goActive alone.
        /// </summary>
        bool SetAllCompActive(bool isShow) {
            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];

                    if (isShow) {
                        comp.ShowView();
                    } else {
                        comp.HideView();
                    }
                }
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// Unlike Recycle, this destroys the GameObject and the components, so the instance cannot
        /// be reused afterwards.
        /// </summary>
        public void Destroy() {
            isResLoaded = false;
            isInUsed = false;

            if (compGO != null) {
                // The Unity object is destroyed and the reference cleared, so GetGOPos and
                // SetParent have nothing left to act on.
                UnityEngine.Object.Destroy(compGO);
                compGO = null;
            }

            for (int i = 0; i < triggerAeraList.Count; i++) {
                ViewTrigger aera = triggerAeraList[i];
                aera.Destroy();
                aera = null;
            }

            triggerAeraList.Clear();

            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];
                    if (comp != null) {
                        comp.Destroy();
                    }
                }
            }
            // Clearing the array makes later lookups and SetAllCompActive return their empty
            // results.
            totalComponentArray = null;

            if (dynaCompInsList != null) {
                dynaCompInsList.Clear();
            }
        }

        /// <summary>
        /// Null means nothing was registered, so callers can pass a lookup result directly.
        /// </summary>
        void DestroyViewTrigger(ViewTrigger vt) {
            if (vt != null) {
                vt.Destroy();
                triggerAeraList.Remove(vt);
                vt = null;
            }
        }

        /// <summary>
        /// 清除修改指令缓存
        /// </summary>
        public void Reset() {
            //重置缓存队列
            changeCacheQueue.Clear();
            // After the queue is cleared, each component gets OnReset; the GameObject and triggers
            // are left as they are.
            if (totalComponentArray != null) {
                for (int i = 0; i < totalComponentArray.Length; i++) {
                    UIComponent comp = totalComponentArray[i];
                    if (comp != null) {
                        comp.OnReset();
                    }
                }
            }
        }

        /// <summary>
        /// Single place where not-yet-loaded setters store their requests for ApplyCacheReq.
        /// </summary>
        void EnqueueQueue(CompChangeReq ccr) {
            changeCacheQueue.Enqueue(ccr);
        }


    }
}
