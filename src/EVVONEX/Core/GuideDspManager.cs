/*
 * Drives the on-screen tutorial highlight as a lazily created singleton with two exclusive modes,
 * tracked in currentGuideType. In a guide step, StartGuide puts a view trigger into guide state
 * and clones the target UI under the BlackImgManager guide canvas. It then measures the clone's
 * screen box and places a hint image and an FX around it. In the open-module effect,
 * DoWhenActiveNewModule clones components, pulses them at screen centre, eases them back and hands
 * control to GuideLogicManager. Init must run first because it creates the skip, image and FX
 * containers, which every method skips while they are null. Update must be called every frame.
 */
namespace EVVONEX.Core
{
    using EVVONEX.UI;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class GuideDspManager
    {
        /// <summary>
        /// Created on first access to Instance; Destroy does not clear it, so the same object is
        /// reused after a teardown.
        /// </summary>
        private static GuideDspManager instance;
        /// <summary>
        /// Guide makes DoWhenActiveNewModule do nothing, and OpenModule makes StartGuide return
        /// false, so the two modes never overlap.
        /// </summary>
        private EDspType currentGuideType;
        /// <summary>
        /// Root "GuideObj" holding the clones currently shown. DestroyGuideGO does not null it;
        /// once Unity completes the destruction, Unity's overloaded == reports it as null.
        /// </summary>
        private GameObject clonedGO;
        private SkipContainer skipKeeper;
        private GuideImgContainer guideImgContainer;
        private GuideFxContainer guideFxContainer;
        /// <summary>
        /// World position the clone had before DoWhenActiveNewModule moved it to centerPoint;
        /// MoveWhenOpenModule eases it back here.
        /// </summary>
        private Vector3 orgPos;
        /// <summary>
        /// Half the screen size at the time Init ran, e.g. (960, 540, 0) on a 1920x1080 screen.
        /// </summary>
        private Vector3 centerPoint;
        /// <summary>
        /// Time.time at which the open-module animation started; Update and both animation helpers
        /// measure elapsed time from it.
        /// </summary>
        private float startTime;
        private const float scaleTime = 1f;
        /// <summary>
        /// MoveWhenOpenModule uses delayTime, while Update repeats 1f and 1.3f as literals, so
        /// changing the timing means changing both places.
        /// </summary>
        private const float delayTime = 1.3f;
        /// <summary>
        /// Pending open-module request; a non-empty canvasName marks it as pending for Update to
        /// retry.
        /// </summary>
        private ToShowInfo cacheToShowInfo = new ToShowInfo();
        /// <summary>
        /// Pixel margin past the right and top screen edges in GetGuideGOSize; the left and bottom
        /// checks use the literal -50f.
        /// </summary>
        private const int errorDis = 50;
        /// <summary>
        /// Trigger returned by SetTriggerToGuideState in StartGuide; StopGuideState is called on it
        /// when the guide ends, fails or is destroyed.
        /// </summary>
        private ViewTrigger activedViewTrigger;

        public static GuideDspManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GuideDspManager();
                }
                return instance;
            }
        }

        public EDspType CurrentGuideState
        {
            get
            {
                return this.currentGuideType;
            }
        }

        /// <summary>
        /// Full teardown: stops guide logic, hides the dim layer, stops the trigger and destroys
        /// the clone, then nulls all three containers, so guide visuals stay hidden until Init runs
        /// again.
        /// </summary>
        public void Destroy()
        {
            GuideLogicManager.Instance.Destroy();
            BlackImgManager.Instance.HideGuideImg();
            if (this.activedViewTrigger != null)
            {
                this.activedViewTrigger.StopGuideState();
                this.activedViewTrigger = null;
            }
            this.DestroyGuideGO();
            this.currentGuideType = EDspType.None;
            if (this.skipKeeper != null)
            {
                this.skipKeeper.Destroy();
                this.skipKeeper = null;
            }
            if (this.guideImgContainer != null)
            {
                this.guideImgContainer.Destroy();
                this.guideImgContainer = null;
            }
            if (this.guideFxContainer != null)
            {
                this.guideFxContainer.Destroy();
                this.guideFxContainer = null;
            }
        }

        private void DestroyGuideGO()
        {
            if (this.clonedGO != null)
            {
                UnityEngine.Object.Destroy(this.clonedGO);
            }
        }

        /// <summary>
        /// Clones each named view of compInstance under guideObj and keeps its world position.
        /// Position is set after SetParent, so the copy lands exactly over its source.
        /// </summary>
        private void CreateParts(UICompInstance compInstance, string[] compNameArray, GameObject guideObj)
        {
            for (int i = 0; i < compNameArray.Length; i++)
            {
                string viewID = compNameArray[i];
                UIComponent component = compInstance.GetViewByID(viewID);
                if (component == null)
                {
                    // A missing view ID is logged and skipped; the rest are still cloned.
                    CustomDebug.Log(string.Concat(new object[] { compInstance.compName, "  找不到", viewID }));
                }
                else
                {
                    GameObject copyGo = component.gameObject;
                    // Only a found first entry moves the root; if the first ID is missing, the
                    // root keeps its original position.
                    if (i == 0)
                    {
                        guideObj.transform.position = copyGo.transform.position;
                    }
                    GameObject obj3 = UnityEngine.Object.Instantiate(copyGo);
                    obj3.transform.SetParent(guideObj.transform);
                    obj3.transform.localScale = Vector3.one;
                    obj3.transform.position = copyGo.transform.position;
                }
            }
        }

        /// <summary>
        /// Starts the unlock animation for a module, or queues it when the canvas isn't ready. The
        /// mode becomes OpenModule at once in both cases, so StartGuide is refused while a request
        /// waits.
        /// </summary>
        public void DoWhenActiveNewModule(string canvasName, string[] compNames, int textID)
        {
            if (this.currentGuideType != EDspType.Guide)
            {
                this.currentGuideType = EDspType.OpenModule;
                // When ready, the clone jumps to screen centre with its old spot saved in orgPos,
                // and player input is disabled until EndActiveNewModule restores it.
                if (this.IsCanvasReady(canvasName, compNames))
                {
                    this.ShowGuideImg(canvasName, compNames);
                    if (this.clonedGO != null)
                    {
                        this.startTime = Time.time;
                        this.orgPos = this.clonedGO.transform.position;
                        this.clonedGO.transform.position = this.centerPoint;
                    }
                    PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
                    if (this.guideImgContainer != null)
                    {
                        this.guideImgContainer.ShowOpenModuleImg(textID);
                    }
                }
                else
                {
                    // A new request made while one is queued replaces it, and the one-second retry
                    // window restarts from now.
                    this.cacheToShowInfo = new ToShowInfo();
                    this.cacheToShowInfo.canvasName = canvasName;
                    this.cacheToShowInfo.compname = compNames;
                    this.cacheToShowInfo.title = textID;
                    this.cacheToShowInfo.startTime = Time.time;
                }
            }
        }

        /// <summary>
        /// Runs once the clone has eased back into place: clears the mode, removes the clone and
        /// dim layer, switches input to OnLineBattle and notifies GuideLogicManager.
        /// </summary>
        private void EndActiveNewModule()
        {
            this.currentGuideType = EDspType.None;
            this.DestroyGuideGO();
            BlackImgManager.Instance.HideGuideImg();
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.OnLineBattle);
            if (this.guideImgContainer != null)
            {
                this.guideImgContainer.HideOpenModuleButton();
            }
            GuideLogicManager.Instance.OnActiveNewModuleFinish();
        }

        /// <summary>
        /// Starts a guide step and returns true only when the trigger is armed and a non-zero box
        /// was measured. canName's text before '#' selects the canvas. A null or empty
        /// compShowNameArray highlights the whole canvas. If the first entry has the form
        /// "sub#go1#go2&gt;index", the sub-instance is highlighted, either whole or only the named
        /// objects in it. Any other array clones the named canvas components but takes its box from
        /// the trigger's Size.
        /// </summary>
        public bool StartGuide(string canName, string[] compShowNameArray, string compTrigger, string toShowText, int shape, Action<string> OnFinish, Action<bool> OnSkip)
        {
            if (this.currentGuideType == EDspType.OpenModule)
            {
                return false;
            }
            string triggerName = compTrigger;
            int triggerIndex = -1;
            string removeID = null;
            GameObject[] guideObjArray = null;
            string canvasName = canName;
            UICompInstance compInstance = null;
            bool isReady = this.FindUICompInstanceByCanvasName(canvasName, ref compInstance);
            if (!isReady)
            {
                return false;
            }
            UICompInstance showcanvas = compInstance;
            int guideLevel = 2;
            if ((compShowNameArray == null) || (compShowNameArray.Length == 0))
            {
                guideLevel = 0;
            }
            // Example: "ItemList#Icon#Name>2" gives sub-instance "ItemList" at index 2 and objects
            // "Icon" and "Name"; int.Parse throws on a non-numeric index.
            if ((compShowNameArray != null) && (compShowNameArray.Length > 0))
            {
                UICompInstance subInstance = null;
                string arrayStr = compShowNameArray[0];
                string[] subCompAndIndex = arrayStr.Split(new char[] { '>' });
                if (subCompAndIndex.Length == 2)
                {
                    guideLevel = 1;
                    string subCompSpec = subCompAndIndex[0];
                    string[] subCompParts = subCompSpec.Split(new char[] { '#' });
                    string subCompName = subCompParts[0];
                    string[] subGoNameArray = null;
                    if (subCompParts.Length > 1)
                    {
                        int subLen = subCompParts.Length - 1;
                        subGoNameArray = new string[subLen];
                        for (int subIndex = 0; subIndex < subLen; subIndex++)
                        {
                            subGoNameArray[subIndex] = subCompParts[subIndex + 1];
                        }
                    }
                    int subCompIndex = int.Parse(subCompAndIndex[1]);
                    subInstance = compInstance.FindSubCompInstance(subCompName, subCompIndex);
                    if (!this.IsUICompInsReady(subInstance))
                    {
                        CustomDebug.Log(string.Concat(new object[] { "subCompName:", subCompName, "  index:", subCompIndex, "  找不到" }));
                        return false;
                    }
                    compInstance = subInstance;
                    // A sub-instance still fading in is refused; the caller can try again later.
                    if (compInstance.IsFadeIn)
                    {
                        return false;
                    }
                    if (subGoNameArray != null)
                    {
                        int len = subGoNameArray.Length;
                        guideObjArray = new GameObject[len];
                        for (int i = 0; i < len; i++)
                        {
                            string goName = subGoNameArray[i];
                            UIComponent component = compInstance.GetViewByID(goName);
                            if (component == null)
                            {
                                // Fails before the trigger is armed if any named object is
                                // missing, so nothing needs undoing.
                                return false;
                            }
                            guideObjArray[i] = component.gameObject;
                        }
                    }
                    // In this mode compTrigger must contain '>'. Without it, triggerAndIndex[1] throws
                    // IndexOutOfRangeException. Without '#', removeID stays null.
                    string[] triggerAndIndex = triggerName.Split(new char[] { '>' });
                    triggerName = triggerAndIndex[0];
                    string triggerIndexSpec = triggerAndIndex[1];
                    string[] triggerIndexParts = triggerIndexSpec.Split(new char[] { '#' });
                    triggerIndex = int.Parse(triggerIndexParts[0]);
                    if (triggerIndexParts.Length > 1)
                    {
                        // Example: "BtnUse>2#item" gives trigger "BtnUse", index 2 and removeID
                        // "item".
                        removeID = triggerIndexParts[1];
                    }
                }
            }
            if (this.IsUICompInsReady(showcanvas))
            {
                // The trigger is always looked up on the top canvas, even when the highlight comes
                // from a sub-instance.
                this.activedViewTrigger = showcanvas.SetTriggerToGuideState(triggerName, OnFinish, triggerIndex, removeID);
                if (this.activedViewTrigger == null)
                {
                    return false;
                }
                Vector4 size = Vector4.zero;
                if (guideLevel > 1)
                {
                    // activedViewTrigger is non-null here, so this size is replaced by the
                    // trigger's Size; the call is still needed to build the clone and show the dim
                    // layer.
                    size = this.ShowGuideImg(canvasName, compShowNameArray);
                    if (this.activedViewTrigger != null)
                    {
                        size = this.activedViewTrigger.Size;
                    }
                }
                else if (guideObjArray == null)
                {
                    size = this.ShowGuideImg(compInstance);
                }
                else
                {
                    size = this.ShowGuideImg(guideObjArray);
                }
                if (size != Vector4.zero)
                {
                    this.ShowGuideTextImg(toShowText, size);
                    this.ShowFX(size, shape);
                }
                else
                {
                    // A zero box means nothing could be cloned, so the trigger is released before
                    // returning false.
                    if (this.activedViewTrigger != null)
                    {
                        this.activedViewTrigger.StopGuideState();
                    }
                    return false;
                }
                this.currentGuideType = EDspType.Guide;
                if (this.skipKeeper != null)
                {
                    this.skipKeeper.ShowSkipButton(OnSkip);
                }
                return true;
            }
            CustomDebug.Log("compInstance找不到:" + canvasName);
            return false;
        }

        /// <summary>
        /// Each ShowGuideImg overload first destroys the previous clone, then builds a new one,
        /// shows the dim layer and reparents the clone under BlackImgManager's canvas. The world
        /// position stays unchanged, so the clone still covers its source. They return the clone's
        /// bounds, or zero if nothing was cloned.
        /// </summary>
        private Vector4 ShowGuideImg(string canvasName, string[] compNameArray)
        {
            this.DestroyGuideGO();
            Vector4 size = Vector4.zero;
            this.clonedGO = this.CloneObjToGuideLayer(canvasName, compNameArray);
            if (this.clonedGO != null)
            {
                BlackImgManager.Instance.ShowGuideImg();
                GameObject guideCanvasGO = BlackImgManager.Instance.CanvasGO;
                this.clonedGO.transform.SetParent(guideCanvasGO.transform);
                size = this.GetGuideGOSize(this.clonedGO);
                return size;
            }
            return size;
        }

        private Vector4 ShowGuideImg(UICompInstance compInstance)
        {
            this.DestroyGuideGO();
            Vector4 size = Vector4.zero;
            if ((compInstance != null) && (compInstance.CompGO != null))
            {
                GameObject copyGO = compInstance.CompGO;
                this.clonedGO = this.CloneObjToGuideLayer(copyGO);
                if (this.clonedGO != null)
                {
                    BlackImgManager.Instance.ShowGuideImg();
                    GameObject guideCanvasGO = BlackImgManager.Instance.CanvasGO;
                    this.clonedGO.transform.SetParent(guideCanvasGO.transform);
                    size = this.GetGuideGOSize(this.clonedGO);
                    return size;
                }
            }
            return size;
        }

        private Vector4 ShowGuideImg(GameObject[] toCloneObjArray)
        {
            this.DestroyGuideGO();
            Vector4 size = Vector4.zero;
            if (toCloneObjArray != null)
            {
                this.clonedGO = this.CloneObjToGuideLayer(toCloneObjArray);
                if (this.clonedGO != null)
                {
                    BlackImgManager.Instance.ShowGuideImg();
                    GameObject guideCanvasGO = BlackImgManager.Instance.CanvasGO;
                    this.clonedGO.transform.SetParent(guideCanvasGO.transform);
                    size = this.GetGuideGOSize(this.clonedGO);
                    return size;
                }
            }
            return size;
        }

        /// <summary>
        /// Returns the screen box (minX, minY, maxX, maxY) around every RectTransform under go,
        /// treating world positions as pixels. Example: a pivot at (200, 300) with rect xMin -50,
        /// xMax 50, yMin -20, yMax 20 gives (150, 280, 250, 320).
        /// </summary>
        private Vector4 GetGuideGOSize(GameObject go)
        {
            RectTransform[] rectTransformArray = go.GetComponentsInChildren<RectTransform>();
            if (rectTransformArray == null)
            {
                return Vector4.zero;
            }
            float minX = float.MaxValue;
            float minY = float.MaxValue;
            float maxX = float.MinValue;
            float maxY = float.MinValue;
            for (int i = 0; i < rectTransformArray.Length; i++)
            {
                RectTransform rect = rectTransformArray[i];
                // Only the first entry is skipped, and only when it carries a Canvas, so a nested
                // canvas's full-screen rect doesn't swallow the box.
                if ((i != 0) || (rect.GetComponent<Canvas>() == null))
                {
                    Vector2 posxy = rect.transform.position;
                    // Rects whose pivot lies more than 50 px outside the screen are ignored. If
                    // none pass, the result keeps the float.MaxValue/MinValue starting values
                    // instead of zero.
                    if ((posxy.x >= -50f) && (posxy.y >= -50f) && (posxy.x <= (Screen.width + errorDis)))
                    {
                        if (posxy.y > (Screen.height + errorDis))
                        {
                            continue;
                        }
                        float rectMinX = posxy.x + rect.rect.xMin;
                        float rectMinY = posxy.y + rect.rect.yMin;
                        float rectMaxX = posxy.x + rect.rect.xMax;
                        float rectMaxY = posxy.y + rect.rect.yMax;
                        if (rectMinX < minX)
                        {
                            minX = rectMinX;
                        }
                        if (rectMinY < minY)
                        {
                            minY = rectMinY;
                        }
                        if (rectMaxX > maxX)
                        {
                            maxX = rectMaxX;
                        }
                        if (rectMaxY > maxY)
                        {
                            maxY = rectMaxY;
                        }
                    }
                }
            }
            return new Vector4(minX, minY, maxX, maxY);
        }

        public void HideFX()
        {
            if (this.guideFxContainer != null)
            {
                this.guideFxContainer.HideGuideFx();
            }
        }

        /// <summary>
        /// Ends the visible part of a guide step. The trigger is stopped but the reference is kept,
        /// so a later Destroy calls StopGuideState on it again.
        /// </summary>
        public void OnGuideFinish()
        {
            this.HideGuideImg();
            this.HideFX();
            if (this.activedViewTrigger != null)
            {
                this.activedViewTrigger.StopGuideState();
            }
        }

        /// <summary>
        /// Always resets the mode to None, even during the open-module animation. The dim layer and
        /// skip button are only hidden when a clone exists.
        /// </summary>
        public void HideGuideImg()
        {
            this.currentGuideType = EDspType.None;
            if (this.clonedGO != null)
            {
                this.DestroyGuideGO();
                BlackImgManager.Instance.HideGuideImg();
                if (this.skipKeeper != null)
                {
                    this.skipKeeper.HideSkipButton();
                }
            }
            if (this.guideImgContainer != null)
            {
                this.guideImgContainer.HideGuideButton();
            }
        }

        /// <summary>
        /// Must be called before any guide is shown. centerPoint is fixed from the screen size at
        /// this moment.
        /// </summary>
        public void Init()
        {
            GuideLogicManager.Instance.Init();
            this.currentGuideType = EDspType.None;
            this.centerPoint = new Vector3((float)Screen.width, (float)Screen.height, 0f) * 0.5f;
            this.skipKeeper = new SkipContainer();
            this.guideImgContainer = new GuideImgContainer();
            this.guideFxContainer = new GuideFxContainer();
        }

        /// <summary>
        /// Clones orgGO; when it has a MaskImage, the clone gets a new Material instantiated from
        /// the one it reports, instead of keeping that reference.
        /// </summary>
        private GameObject InstantiateGO(GameObject orgGO)
        {
            GameObject go = UnityEngine.Object.Instantiate(orgGO);
            go.transform.localScale = Vector3.one;
            MaskImage maskImage = go.GetComponent<MaskImage>();
            if (maskImage != null)
            {
                Material mat2 = maskImage.material;
                Material cloneMaterrial = UnityEngine.Object.Instantiate(mat2);
                maskImage.material = cloneMaterrial;
            }
            return go;
        }

        /// <summary>
        /// Ready means the canvas, looked up by the full name with no '#' split, is loaded and not
        /// moving, and every named view exists. Each view must also have a 2D position at or above
        /// -100 on both axes. A null or empty name list needs only the canvas.
        /// </summary>
        private bool IsCanvasReady(string canvasName, string[] compNames)
        {
            UICompInstance canvasUIComp = UICompInstanceManager.Instance.FindCompInstanceInSceneByID(canvasName);
            if (!this.IsUICompInsReady(canvasUIComp) || canvasUIComp.IsMoving())
            {
                return false;
            }
            if (compNames == null)
            {
                return true;
            }
            for (int i = 0; i < compNames.Length; i++)
            {
                string name = compNames[i];
                UIComponent component = canvasUIComp.GetViewByID(name);
                if (component == null)
                {
                    return false;
                }
                Vector2 pos = component.Get2DPos();
                if ((pos.x < -100f) || (pos.y < -100f))
                {
                    return false;
                }
            }
            return true;
        }

        private bool IsUICompInsReady(UICompInstance compIns)
        {
            return ((compIns != null) && compIns.IsResLoaded);
        }

        /// <summary>
        /// A null name list copies every direct child of the canvas, while a list copies only those
        /// views. Null comes back only for an empty canvasName.
        /// </summary>
        private GameObject CloneObjToGuideLayer(string canvasName, string[] compnameArray)
        {
            GameObject gameObject = null;
            if (compnameArray == null)
            {
                gameObject = this.CopyAllCompInstance(canvasName);
                return gameObject;
            }
            return this.CopyComponent(canvasName, compnameArray);
        }

        /// <summary>
        /// Returns null when toCloneObj is null; otherwise the copy sits under a new "GuideObj"
        /// root at the source's world position.
        /// </summary>
        private GameObject CloneObjToGuideLayer(GameObject toCloneObj)
        {
            GameObject clonedGO = new GameObject("GuideObj");
            if (toCloneObj != null)
            {
                GameObject go = UnityEngine.Object.Instantiate(toCloneObj);
                go.transform.SetParent(clonedGO.transform);
                go.transform.localScale = Vector3.one;
                go.transform.position = toCloneObj.transform.position;
                return clonedGO;
            }
            return null;
        }

        /// <summary>
        /// Unlike the single-object overload, copies here go through InstantiateGO and get their
        /// own MaskImage material.
        /// </summary>
        private GameObject CloneObjToGuideLayer(GameObject[] toCloneObjArray)
        {
            GameObject clonedGO = new GameObject("GuideObj");
            if (toCloneObjArray != null)
            {
                for (int i = 0; i < toCloneObjArray.Length; i++)
                {
                    GameObject temp = toCloneObjArray[i];
                    GameObject go = this.InstantiateGO(temp);
                    go.transform.SetParent(clonedGO.transform);
                    go.transform.localScale = Vector3.one;
                    go.transform.position = temp.transform.position;
                }
                return clonedGO;
            }
            return null;
        }

        /// <summary>
        /// Places the hint image in the screen quadrant of the box centre, with screen y counted
        /// upward. Left-bottom gives 5, left-top 2, right-bottom 4 and right-top 3. Example on
        /// 1920x1080: box (100, 100, 300, 200) gives showPoint (200, 150) and target size (200,
        /// 100), so left-bottom and type 5. Nothing is shown without an armed trigger.
        /// </summary>
        public void ShowGuideTextImg(string content, Vector4 inputSize)
        {
            if (this.activedViewTrigger == null)
            {
                return;
            }
            Vector2 showPoint = new Vector2((inputSize.x + inputSize.z) * 0.5f, (inputSize.y + inputSize.w) * 0.5f);
            Vector2 target = new Vector2(inputSize.z - inputSize.x, inputSize.w - inputSize.y);
            int guideType = -1;
            if (showPoint.x < ((float)Screen.width * 0.5f))
            {
                if (showPoint.y < ((float)Screen.height * 0.5f))
                {
                    guideType = 5;
                }
                else
                {
                    guideType = 2;
                }
            }
            else if (showPoint.y < ((float)Screen.height * 0.5f))
            {
                guideType = 4;
            }
            else
            {
                guideType = 3;
            }
            if ((guideType > -1) && (this.guideImgContainer != null))
            {
                this.guideImgContainer.ShowGuideImg(guideType, content, showPoint, target);
            }
        }

        /// <summary>
        /// isCircle is passed on as the FX path type: 0 is the rectangle outline, 1 a circle and 2
        /// a diamond through the edge midpoints.
        /// </summary>
        public void ShowFX(Vector4 size, int isCircle)
        {
            if (this.guideFxContainer != null)
            {
                this.guideFxContainer.ShowGuideFx(isCircle, size);
            }
        }

        /// <summary>
        /// Per-frame driver. It ticks GuideLogicManager, retries a queued open-module request, runs
        /// the open-module animation and moves the FX.
        /// </summary>
        public void Update()
        {
            GuideLogicManager.Instance.Update();
            if (!string.IsNullOrEmpty(this.cacheToShowInfo.canvasName))
            {
                // The queued request is retried every frame for one second. After that it is
                // dropped, and the state goes back to None unless an unlock animation is playing.
                if (Time.time < (this.cacheToShowInfo.startTime + 1f))
                {
                    if (this.IsCanvasReady(this.cacheToShowInfo.canvasName, this.cacheToShowInfo.compname))
                    {
                        // The mode is still OpenModule, not Guide, so this call passes its own
                        // guard and runs the ready branch.
                        this.DoWhenActiveNewModule(this.cacheToShowInfo.canvasName, this.cacheToShowInfo.compname, this.cacheToShowInfo.title);
                        this.cacheToShowInfo.canvasName = null;
                        this.cacheToShowInfo.compname = null;
                    }
                }
                else
                {
                    this.cacheToShowInfo.canvasName = null;
                    this.cacheToShowInfo.compname = null;
                    if (this.clonedGO == null)
                    {
                        this.currentGuideType = EDspType.None;
                        // Assigning null also drops a reference to a destroyed object that Unity's
                        // == already reports as null.
                        this.clonedGO = null;
                    }
                }
            }
            // Phases by elapsed time: 0 to 1 s the clone pulses at centre, 1 to 1.3 s it holds at
            // scale 1, and from 1.3 s it eases back to orgPos.
            if ((this.clonedGO != null) && (this.currentGuideType == EDspType.OpenModule))
            {
                float passedTime = Time.time - this.startTime;
                if (passedTime < 1f)
                {
                    this.ScaleWhenOpenModule();
                }
                else if ((passedTime < 1.3f) && (passedTime >= 1f))
                {
                    this.clonedGO.transform.localScale = Vector3.one;
                }
                else if (passedTime >= 1.3f)
                {
                    this.MoveWhenOpenModule();
                }
            }
            if (this.guideFxContainer != null)
            {
                this.guideFxContainer.Update();
            }
        }

        /// <summary>
        /// Scale is 1 + sin(pi·t): 1 at t = 0, 2 at t = 0.5 s and back to 1 at t = 1 s.
        /// </summary>
        private void ScaleWhenOpenModule()
        {
            this.clonedGO.transform.localScale = (Vector3) (Vector3.one * (1f + Mathf.Sin((Time.time - this.startTime) * 3.1415927f)));
        }


        /// <summary>
        /// Eases from centerPoint to orgPos over one second after the 1.3 s delay, with percent =
        /// sin((t - 1.3)·pi/2). Example: at t = 1.8, percent is about 0.71. At t ≥ 2.3 the clone
        /// snaps to orgPos and EndActiveNewModule runs once; the destroyed clone then stops
        /// Update's branch.
        /// </summary>
        private void MoveWhenOpenModule()
        {
            float percent = Mathf.Sin((((Time.time - this.startTime) - delayTime) * 3.1415927f) * 0.5f);
            percent = Mathf.Clamp01(percent);
            Vector3 nowPos = Vector3.Lerp(this.centerPoint, this.orgPos, percent);
            this.clonedGO.transform.position = nowPos;
            if (((Time.time - this.startTime) - delayTime) >= 1f)
            {
                this.clonedGO.transform.position = (Vector3) this.orgPos;
                this.EndActiveNewModule();
            }
        }


        /// <summary>
        /// Shows only the rectangle FX around live UI, with no clone, dim layer or trigger. A
        /// "sub#...&gt;index" first entry switches to that sub-instance and measures all of it,
        /// ignoring the names after '#'. Otherwise the named canvas views, or the whole canvas for
        /// a null array, are measured. Returns false when the box is zero, including when the
        /// sub-instance isn't found.
        /// </summary>
        public bool StartShowArroundFx(string canName, string[] compShowNameArray)
        {
            string canvasName = canName;
            UICompInstance compInstance = null;
            bool isReady = this.FindUICompInstanceByCanvasName(canvasName, ref compInstance);
            if (!isReady)
            {
                return false;
            }
            bool hasSubComp = false;
            if ((compShowNameArray != null) && (compShowNameArray.Length > 0))
            {
                string arrayStr = compShowNameArray[0];
                string[] subCompAndIndex = arrayStr.Split(new char[] { '>' });
                if (subCompAndIndex.Length == 2)
                {
                    string[] subCompParts = subCompAndIndex[0].Split(new char[] { '#' });
                    string subCompName = subCompParts[0];
                    int subCompIndex = int.Parse(subCompAndIndex[1]);
                    compInstance = compInstance.FindSubCompInstance(subCompName, subCompIndex);
                    hasSubComp = true;
                }
            }
            if (hasSubComp)
            {
                compShowNameArray = null;
            }
            Vector4 size = this.GetSize(compInstance, compShowNameArray);
            if (size != Vector4.zero)
            {
                this.ShowFX(size, 0);
                return true;
            }
            return false;
        }

        public void EndShowArroundFx()
        {
            if (this.guideFxContainer != null)
            {
                this.guideFxContainer.HideGuideFx();
            }
        }

        /// <summary>
        /// Looks up the text before '#' and returns whether it is loaded. compInstance is assigned
        /// even when false is returned.
        /// </summary>
        private bool FindUICompInstanceByCanvasName(string canvasName, ref UICompInstance compInstance)
        {
            string[] canvasParts = canvasName.Split(new char[] { '#' });
            string compName = canvasParts[0];
            compInstance = UICompInstanceManager.Instance.FindCompInstanceInSceneByID(compName);
            if (!this.IsUICompInsReady(compInstance))
            {
                CustomDebug.Log("canvasName:" + compName + "找不到");
                return false;
            }
            return true;
        }


        /// <summary>
        /// Measures live components rather than clones, with no screen-margin filter. A rect counts
        /// if its left or bottom edge is at or above 0, so only rects lying left of and below the
        /// origin are dropped. Example: pivot (-30, 40) with a rect of ±20 has left edge -50 but
        /// bottom edge 20, so it counts. A missing named view returns zero. An empty list or no
        /// counted rect keeps the MaxValue/MinValue starting values.
        /// </summary>
        private Vector4 GetSize(UICompInstance showcanvas, string[] compNameArray)
        {
            if (showcanvas == null)
            {
                return Vector4.zero;
            }
            float minX = float.MaxValue;
            float maxX = float.MinValue;
            float minY = float.MaxValue;
            float maxY = float.MinValue;
            if (compNameArray != null)
            {
                for (int i = 0; i < compNameArray.Length; i++)
                {
                    string name = compNameArray[i];
                    UIComponent component = showcanvas.GetViewByID(name);
                    if (component == null)
                    {
                        return Vector4.zero;
                    }
                    RectTransform rect = component.GetComponent<RectTransform>();
                    if (rect != null)
                    {
                        Vector2 posxy = rect.transform.position;
                        float rectMinX = posxy.x + rect.rect.xMin;
                        float rectMaxX = posxy.x + rect.rect.xMax;
                        float rectMinY = posxy.y + rect.rect.yMin;
                        float rectMaxY = posxy.y + rect.rect.yMax;
                        if ((rectMinX >= 0f) || (rectMinY >= 0f))
                        {
                            if (rectMinX < minX)
                            {
                                minX = rectMinX;
                            }
                            if (rectMinY < minY)
                            {
                                minY = rectMinY;
                            }
                            if (rectMaxX > maxX)
                            {
                                maxX = rectMaxX;
                            }
                            if (rectMaxY > maxY)
                            {
                                maxY = rectMaxY;
                            }
                        }
                    }
                }
            }
            else
            {
                Transform[] trans = showcanvas.GetAllTransform();
                foreach (Transform tran in trans)
                {
                    if (tran != null)
                    {
                        RectTransform rect = tran.GetComponent<RectTransform>();
                        if (rect != null)
                        {
                            Vector2 posxy = rect.transform.position;
                            float rectMinX = posxy.x + rect.rect.xMin;
                            float rectMaxX = posxy.x + rect.rect.xMax;
                            float rectMinY = posxy.y + rect.rect.yMin;
                            float rectMaxY = posxy.y + rect.rect.yMax;
                            if ((rectMinX >= 0f) || (rectMinY >= 0f))
                            {
                                if (rectMinX < minX)
                                {
                                    minX = rectMinX;
                                }
                                if (rectMinY < minY)
                                {
                                    minY = rectMinY;
                                }
                                if (rectMaxX > maxX)
                                {
                                    maxX = rectMaxX;
                                }
                                if (rectMaxY > maxY)
                                {
                                    maxY = rectMaxY;
                                }
                            }
                        }
                    }
                }
            }
            return new Vector4(minX, minY, maxX, maxY);
        }

        /// <summary>
        /// "Shop#1" selects the dynamic instance at index 1 of Shop when that many exist; otherwise
        /// Shop itself is used. Its direct children are copied at their world positions, and the
        /// root is placed at the first child. An unknown canvas yields an empty root.
        /// </summary>
        private GameObject CopyAllCompInstance(string canvasName)
        {
            GameObject go = new GameObject("GuideObj");
            string[] canvasParts = canvasName.Split(new char[] { '#' });
            string compName = canvasParts[0];
            UICompInstance compInstance = UICompInstanceManager.Instance.FindCompInstanceInSceneByID(compName);
            if (this.IsUICompInsReady(compInstance) && (canvasParts.Length > 1))
            {
                int expectedIndex = int.Parse(canvasParts[1]);
                List<UICompInstance> dList = compInstance.GetDynamicCompInsanceList();
                if ((dList != null) && (dList.Count > expectedIndex))
                {
                    compInstance = dList[expectedIndex];
                }
            }
            if (compInstance != null)
            {
                GameObject canvasGo = compInstance.CompGO;
                int childcount = canvasGo.transform.childCount;
                for (int i = 0; i < childcount; i++)
                {
                    Transform child = canvasGo.transform.GetChild(i);
                    if (i == 0)
                    {
                        go.transform.position = child.position;
                    }
                    GameObject go1 = UnityEngine.Object.Instantiate(child.gameObject);
                    go1.transform.SetParent(go.transform);
                    go1.transform.localScale = Vector3.one;
                    go1.transform.position = child.position;
                }
            }
            return go;
        }

        /// <summary>
        /// Resolves the canvas and dynamic index the same way as CopyAllCompInstance, then hands
        /// the named views to CreateParts.
        /// </summary>
        private GameObject CopyComponent(string canvasName, string[] compNameArray)
        {
            if (string.IsNullOrEmpty(canvasName))
            {
                return null;
            }
            GameObject go = new GameObject("GuideObj");
            string[] canvasParts = canvasName.Split(new char[] { '#' });
            string compName = canvasParts[0];
            UICompInstance insCanvas = UICompInstanceManager.Instance.FindCompInstanceInSceneByID(compName);
            if (this.IsUICompInsReady(insCanvas) && (canvasParts.Length > 1))
            {
                int expectedIndex = int.Parse(canvasParts[1]);
                List<UICompInstance> dList = insCanvas.GetDynamicCompInsanceList();
                if ((dList != null) && (dList.Count > expectedIndex))
                {
                    insCanvas = dList[expectedIndex];
                }
            }
            if (insCanvas != null)
            {
                this.CreateParts(insCanvas, compNameArray, go);
            }
            return go;
        }

        /// <summary>
        /// title carries the text ID handed to ShowOpenModuleImg, and startTime the Time.time when
        /// the request was queued.
        /// </summary>
        private struct ToShowInfo
        {
            public string canvasName;
            public string[] compname;
            public int title;
            public float startTime;
        }
    }
}
