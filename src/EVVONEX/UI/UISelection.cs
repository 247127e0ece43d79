/*
 * Routes touch press, move and release events to rectangular, circular or full-screen hit areas
 * kept in a dictionary keyed by integer level, and tracks up to two fingers for pinch zoom.
 * OnPress first tests the areas at level UISelectionDepth.Max, and any hit there ends the search.
 * Otherwise levels run from 0 upward, each hit is stored in selectedAeraList with its finger id
 * and its press callback runs, and the scan stops at the first level that handled the touch. A
 * press that lands on no button level is recorded as a zoom point and, while fewer than two
 * fingers are down, fires the outside-press callbacks. OnMove and OnRelease then act only on the
 * stored areas of the same finger unless that finger belongs to an active pinch, and Init must run
 * before any other method because all collections are created there.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace EVVONEX.UI
{
    public class UISelection
    {
        /// <summary>
        /// Maps each area's level to its areas in registration order. Lists are created the first
        /// time a level is registered.
        /// </summary>
        private Dictionary<int, List<UITriggerAera>> triggerAeraDic;
        /// <summary>
        /// Areas hit by a press, each tagged with the finger that hit it. They stay here until that
        /// finger is released, or until it leaves an area that has no move callback.
        /// </summary>
        private List<UITriggerAera> selectedAeraList;

        private List<EVVONEX.Core.BaseDelegate<float>> zoomCallbackList;
        /// <summary>
        /// Reused buffer so that areas are removed from selectedAeraList only after the loop over
        /// it has finished.
        /// </summary>
        private List<UITriggerAera> toDeleteList;
        /// <summary>
        /// Exactly two finger slots for pinch zoom. A slot whose position is (0,0) counts as empty.
        /// </summary>
        private ZoomCachedPoint[] zoomPointArray;
        /// <summary>
        /// Reused buffer for SendOutSideClickEvent, cleared at the end of each use.
        /// </summary>
        private List<UITriggerAera> cacheAera = new List<UITriggerAera>();

        /// <summary>
        /// Starting value for the running minimum canvas depth in GetOnPressLayer. Any real canvas
        /// depth (at most 7) is below it.
        /// </summary>
        private const int maxDepth = 10;

        public UISelection()
        {
        }

        /// <summary>
        /// Creates every collection. Registration and touch handling dereference them, so this must
        /// come first.
        /// </summary>
        public void Init()
        {
            toDeleteList = new List<UITriggerAera>();
            zoomPointArray = new ZoomCachedPoint[2];
            zoomCallbackList = new List<Core.BaseDelegate<float>>();
            triggerAeraDic = new Dictionary<int, List<UITriggerAera>>();
            selectedAeraList = new List<UITriggerAera>();
        }

        public void Destroy()
        {
            // zoomPointArray becomes null here, which makes SetZoomPress, SetZoomRelease and
            // IsFingerIDBelongToZoom return early.
            toDeleteList.Clear();
            zoomPointArray = null;
            zoomCallbackList.Clear();
            triggerAeraDic.Clear();
            selectedAeraList.Clear();
        }

        /// <summary>
        /// The same area registered twice is stored twice. The level is read once, so a later
        /// change to aera.level does not move the area.
        /// </summary>
        public void RegistUITriggerAera(UITriggerAera aera)
        {
            int depth = aera.level;
            if (!triggerAeraDic.ContainsKey(depth))
            {
                triggerAeraDic.Add(depth, new List<UITriggerAera>());
            }
            List<UITriggerAera> triggerList = triggerAeraDic[depth];
            triggerList.Add(aera);
        }

        public void RegistZoomCallback(Core.BaseDelegate<float> zoomCallback)
        {
            zoomCallbackList.Add(zoomCallback);
        }

        public void RemoveZoomCallback(Core.BaseDelegate<float> zoomCallback)
        {
            // Removes only the first matching occurrence.
            if (zoomCallbackList.Contains(zoomCallback))
            {
                zoomCallbackList.Remove(zoomCallback);
            }
        }

        /// <summary>
        /// Searches levels in dictionary order and removes only the first area whose id matches,
        /// then stops, so other areas with the same id stay registered.
        /// </summary>
        public void RemoveUITriggerAera(string id)
        {
            foreach (KeyValuePair<int, List<UITriggerAera>> pair in triggerAeraDic)
            {
                List<UITriggerAera> list = pair.Value;
                if (list == null)
                {
                    continue;
                }
                UITriggerAera aera = null;
                for (int i = 0; i < list.Count; i++)
                {
                    UITriggerAera temp = list[i];
                    if (temp.id == id)
                    {
                        aera = temp;
                        break;
                    }
                }
                if (aera != null)
                {
                    list.Remove(aera);
                    return;
                }
            }
        }

        /// <summary>
        /// Looks only in the list for the area's current level, so an area whose level changed
        /// after registration is not found there.
        /// </summary>
        public void RemoveUITriggerAera(UITriggerAera trigger)
        {
            if (trigger == null)
            {
                return;
            }
            int depth = trigger.level;
            if (triggerAeraDic.ContainsKey(depth))
            {
                List<UITriggerAera> list = triggerAeraDic[depth];
                if (list != null)
                {
                    if (list.Contains(trigger))
                    {
                        list.Remove(trigger);
                        return;
                    }
                }
            }
        }

        public void OnPress(Vector2 touchPos, int fingerID)
        {
            // Starts at int.MaxValue and is lowered by GetOnPressLayer. If no area is examined it
            // stays at int.MaxValue, which lets every outside-press area qualify in
            // SendOutSideClickEvent.
            int minActiveLayer = int.MaxValue;
            int pressedLayer = GetOnPressLayer(touchPos, fingerID, ref minActiveLayer);
            // Levels at or above screenToSceneRay (165) count as scene input. Example: a hit at
            // level 160 is a button and nothing else happens, while a hit at 165 or no handled hit
            // falls through to zoom and outside-press handling.
            if (pressedLayer == -1 || !IsButton(pressedLayer))
            {
                //不是按钮需要操作相机
                SetZoomPress(touchPos, fingerID);
                if (!IsTwoFingerPress())
                {
                    // With two fingers down the press counts as a pinch, so outside-press
                    // callbacks are skipped.
                    SendOutSideClickEvent(touchPos, minActiveLayer);
                }
            }
        }

        //是否是画布按钮
        private bool IsButton(int layer)
        {
            if (layer < UISelectionDepth.screenToSceneRay)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inactive areas return true and leave depthNum unchanged. For an active area, a canvas
        /// depth below the running minimum becomes the new minimum, an equal one passes, and a
        /// greater one returns false, which stops GetOnPressLayer. Example: depthNum 10 and level
        /// 40 (depth 1) sets 1, after which an active level 100 (depth 4) returns false. Levels
        /// outside 1..160 give depth -1.
        /// </summary>
        private bool IsInActiveDepthLayerRange(UITriggerAera aera, ref int depthNum)
        {
            if (aera.IsActive)
            {
                int newDepthNum = UISelectionDepth.GetCanvasDepth(aera.level);
                if (newDepthNum < depthNum)
                {
                    depthNum = newDepthNum;
                    return true;
                }
                if (newDepthNum == depthNum)
                {
                    return true;
                }
                if (newDepthNum > depthNum)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns 0 when a Max-level area took the touch, the level of the first handled hit
        /// otherwise, or -1. All hits within one level are selected and their press callbacks run
        /// before the scan stops. A hit with neither a press nor an outside callback is selected
        /// but does not end the scan.
        /// </summary>
        private int GetOnPressLayer(Vector2 touchPos, int fingerID, ref int checkedMinLayer)
        {
            int resLayer = -1;
            int depthNum = maxDepth;
            int max = UISelectionDepth.Max;

            bool isBreakLevel1 = DealMaxLevel(touchPos, fingerID);
            if (isBreakLevel1)
            {
                return 0;
            }

            //从0开始检查Max个层级
            for (int level = 0; level < max; level++)
            {
                if (triggerAeraDic.ContainsKey(level))
                {
                    List<UITriggerAera> list = triggerAeraDic[level];
                    for (int i = 0; i < list.Count; i++)
                    {
                        UITriggerAera trigger = list[i];
                        bool ret = IsInActiveDepthLayerRange(trigger, ref depthNum);
                        // Reports the running minimum canvas depth after each area, so the caller
                        // gets the value reached when the scan stopped.
                        checkedMinLayer = depthNum;
                        if (!ret)
                        {
                            // Ends the scan when an active area lies deeper than one already seen.
                            // Earlier hits in the same level still decide the result.
                            return resLayer;
                        }
                        if (trigger.IsInAera(touchPos))
                        {
                            trigger.TouchPos = touchPos;
                            trigger.touchID = fingerID;
                            selectedAeraList.Add(trigger);

                            if (trigger.doWhenPressDownTrigger != null)
                            {
                                trigger.doWhenPressDownTrigger(trigger.id, touchPos);
                                if (resLayer == -1)
                                {
                                    resLayer = level;
                                }
                            }
                            else if (trigger.doWhenPressOutSide != null)
                            {
                                if (resLayer == -1)
                                {
                                    resLayer = level;
                                }
                            }
                        }
                    }
                }
                // Stops after the first level in which a hit with a press or outside callback was
                // found.
                if (resLayer > -1) return resLayer;
            }
            return resLayer;
        }

        //是否继续检查下层，如果条件达成则跳过。
        private bool DealMaxLevel(Vector2 touchPos, int fingerID)
        {
            bool isSkipNextLayer = false;
            int max = UISelectionDepth.Max;

            if (!triggerAeraDic.ContainsKey(max))
            {
                return isSkipNextLayer;
            }
            List<UITriggerAera> list = triggerAeraDic[max];
            for (int i = 0; i < list.Count; i++)
            {
                UITriggerAera trigger = list[i];
                if (trigger.IsInAera(touchPos))
                {
                    trigger.TouchPos = touchPos;
                    trigger.touchID = fingerID;
                    selectedAeraList.Add(trigger);

                    if (trigger.doWhenPressDownTrigger != null)
                    {
                        trigger.doWhenPressDownTrigger(trigger.id, touchPos);
                    }
                    isSkipNextLayer = true;
                }
            }
            return isSkipNextLayer;
        }

        /// <summary>
        /// Returns the canvas depth of the first active area found in ascending level order,
        /// skipping areas at the guide trigger level. Returns UISelectionDepth.Max (166) if none is
        /// found. Areas at level Max are not examined.
        /// </summary>
        public int FindMaxLevel()
        {
            int max = UISelectionDepth.Max;
            for (int level = 0; level < max; level++)
            {
                if (triggerAeraDic.ContainsKey(level))
                {
                    List<UITriggerAera> list = triggerAeraDic[level];
                    for (int i = 0; i < list.Count; i++)
                    {
                        UITriggerAera trigger = list[i];
                        if (trigger.level == EVVONEX.Core.Config.guideTriggerLevel)
                        {
                            continue;
                        }
                        if (trigger.IsActive)
                        {
                            int res = UISelectionDepth.GetCanvasDepth(trigger.level);
                            return res;
                        }
                    }
                }
            }

            return max;
        }

        public void OnMove(Vector2 touchPos, int fingerID)
        {
            // Must run first: it marks both zoom slots as zooming once two fingers are down, and
            // that decides the check below.
            UpdateZoomPressMove(touchPos, fingerID);
            if (IsFingerIDBelongToZoom(fingerID))
            {
                // A pinch finger sends no move events to UI areas.
                return;
            }

            //先默认所有按下的都要触发
            for (int i = 0; i < selectedAeraList.Count; i++)
            {
                UITriggerAera trigger = selectedAeraList[i];
                int selID = trigger.touchID;
                if (selID == fingerID)
                {
                    bool ret = trigger.IsInAera(touchPos);
                    if (ret)
                    {
                        trigger.TouchPos = touchPos;
                        // Areas with a move callback keep getting it even after the finger leaves
                        // them, which lets drag controls follow the finger outside their bounds.
                        if (trigger.doWhenMoveTrigger != null)
                        {
                            trigger.doWhenMoveTrigger(trigger.id, touchPos);
                        }
                    }
                    else
                    {
                        if (trigger.doWhenMoveTrigger == null)
                        {
                            // An area without a move callback is dropped once the finger leaves
                            // it, so no release is sent for it later. Its cancel callback runs
                            // instead.
                            toDeleteList.Add(trigger);
                            if (trigger.doWhenCancel != null)
                            {
                                trigger.doWhenCancel(trigger.id, touchPos);
                            }
                        }
                        else
                        {
                            trigger.doWhenMoveTrigger(trigger.id, touchPos);
                        }
                    }
                }
            }
            for (int i = 0; i < toDeleteList.Count; i++)
            {
                UITriggerAera trigger = toDeleteList[i];
                selectedAeraList.Remove(trigger);
            }
            toDeleteList.Clear();
        }

        public void OnRelease(Vector2 touchPos, int fingerID)
        {
            // Read before SetZoomRelease clears the slot, because afterwards the finger would no
            // longer match.
            bool isFingerIDBelongCamera = IsFingerIDBelongToZoom(fingerID);
            SetZoomRelease(touchPos, fingerID);
            if (isFingerIDBelongCamera)
            {
                // Selections held by a pinch finger are dropped without any release callback.
                selectedAeraList.RemoveAll(a => a.touchID == fingerID);
                return;
            }

            // Set when the finger held any area not at the scene-ray level, even an inactive one.
            // Areas at screenToSceneRay are released only when this stays false, so UI areas take
            // priority over the scene ray.
            bool isNotRayTouched = false;
            for (int i = 0; i < selectedAeraList.Count; i++)
            {
                UITriggerAera trigger = selectedAeraList[i];
                int selID = trigger.touchID;
                if (selID == fingerID)
                {
                    if (trigger.level != UISelectionDepth.screenToSceneRay)
                    {
                        trigger.TouchPos = touchPos;
                        isNotRayTouched = true;
                        if (trigger.IsActive)
                        {
                            if (trigger.doWhenReleaseTrigger != null)
                            {
                                bool ret = trigger.IsInAera(touchPos);
                                // Release fires if the finger ended inside the area, or if the
                                // area has a move callback and so tracks drags. Otherwise the
                                // cancel callback runs, if there is one.
                                if (ret || trigger.doWhenMoveTrigger != null)
                                {
                                    trigger.doWhenReleaseTrigger(trigger.id, touchPos);
                                }
                                else if (trigger.doWhenCancel != null)
                                {
                                    trigger.doWhenCancel(trigger.id, touchPos);
                                }
                            }
                        }
                    }
                    // Every area held by this finger is queued, scene-ray ones included. Removal
                    // waits until after the second pass, so that pass can still find them.
                    toDeleteList.Add(trigger);
                }
            }

            if (isNotRayTouched == false)
            {
                for (int i = 0; i < selectedAeraList.Count; i++)
                {
                    UITriggerAera trigger = selectedAeraList[i];
                    int selID = trigger.touchID;
                    if (selID == fingerID)
                    {
                        if (trigger.level == UISelectionDepth.screenToSceneRay)
                        {
                            trigger.TouchPos = touchPos;
                            if (trigger.IsActive)
                            {
                                if (trigger.doWhenReleaseTrigger != null)
                                {
                                    trigger.doWhenReleaseTrigger(trigger.id, touchPos);
                                }
                            }
                        }
                    }
                }
            }

            for (int i = 0; i < toDeleteList.Count; i++)
            {
                UITriggerAera trigger = toDeleteList[i];
                selectedAeraList.Remove(trigger);
            }
            toDeleteList.Clear();
        }

        /// <summary>
        /// True only for a finger in a slot marked zooming, which happens once two fingers are down
        /// and one of them moves.
        /// </summary>
        public bool IsFingerIDBelongToZoom(int fingerID)
        {
            if (zoomPointArray == null)
            {
                return false;
            }

            for (int i = 0; i < 2; i++)
            {
                ZoomCachedPoint cachePoint = zoomPointArray[i];
                if (!cachePoint.IsNULL)
                {
                    if (cachePoint.IsThis(fingerID) && cachePoint.IsForZoom())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects areas with an outside callback whose canvas depth is at most minActiveLayer.
        /// Levels outside 1..160 give depth -1 and always qualify. If the position is inside none
        /// of the collected areas, every one of them gets its outside callback; a touch inside any
        /// one of them suppresses all.
        /// </summary>
        private void SendOutSideClickEvent(Vector2 pos, int minActiveLayer)
        {
            int max = UISelectionDepth.Max;
            for (int level = 0; level < max; level++)
            {
                if (triggerAeraDic.ContainsKey(level))
                {
                    List<UITriggerAera> list = triggerAeraDic[level];
                    for (int i = 0; i < list.Count; i++)
                    {
                        UITriggerAera trigger = list[i];
                        if (trigger.doWhenPressOutSide != null)
                        {
                            int layer = UISelectionDepth.GetCanvasDepth(trigger.level);
                            if (layer <= minActiveLayer)
                            {
                                //缓存后优先级高的才能触发，优先级低的不用执行。
                                cacheAera.Add(trigger);
                            }
                        }
                    }
                }
            }

            if (cacheAera.Count > 0)
            {
                bool isAllOutSide = true;
                for (int i = 0; i < cacheAera.Count; i++)
                {
                    UITriggerAera temp = cacheAera[i];
                    if (temp.IsInAera(pos))
                    {
                        isAllOutSide = false;
                        break;
                    }
                }
                if (isAllOutSide)//触发所有外部事件
                {
                    for (int i = 0; i < cacheAera.Count; i++)
                    {
                        UITriggerAera trigger = cacheAera[i];
                        trigger.doWhenPressOutSide(trigger.id, pos);
                    }
                }
                cacheAera.Clear();
            }
        }

        /// <summary>
        /// Fills the first empty slot. When both slots are taken, further fingers are ignored.
        /// </summary>
        private void SetZoomPress(Vector2 touchPos, int fingerID)
        {
            if (zoomPointArray == null)
            {
                return;
            }
            for (int i = 0; i < 2; i++)
            {
                if (zoomPointArray[i].IsNULL)
                {
                    zoomPointArray[i] = new ZoomCachedPoint(fingerID, touchPos);
                    return;
                }
            }
        }

        /// <summary>
        /// True when neither slot is empty.
        /// </summary>
        private bool IsTwoFingerPress()
        {
            bool isNotTwoFinger = false;
            if (zoomPointArray == null || zoomPointArray.Length < 2)
            {
                return false;
            }
            for (int i = 0; i < 2; i++)
            {
                ZoomCachedPoint point = zoomPointArray[i];
                if (point.IsNULL)
                {
                    isNotTwoFinger = true;
                    break;
                }
            }

            if (isNotTwoFinger)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// With fewer than two fingers it only clears the zooming flag. Otherwise it moves the
        /// matching finger's slot, marks both slots as zooming, and sends (newDis - oldDis) /
        /// Screen.width * -15 to each zoom callback. Example: a 1000 px wide screen and fingers
        /// going from 200 to 300 px apart gives 0.1 * -15 = -1.5, so spreading the fingers gives a
        /// negative value.
        /// </summary>
        private void UpdateZoomPressMove(Vector2 touchPos, int fingerID)
        {
            bool isNotTwoFinger = false;
            isNotTwoFinger = !IsTwoFingerPress();

            // A finger held alone loses its zooming flag here, so later moves of it go back to UI
            // areas.
            if (isNotTwoFinger)
            {
                for (int i = 0; i < 2; i++)
                {
                    // ZoomCachedPoint is a struct, so the changed copy is written back to the
                    // array element.
                    ZoomCachedPoint point = zoomPointArray[i];
                    if (!point.IsNULL)
                    {
                        point.ActiveZoom(false);
                        zoomPointArray[i] = point;
                    }
                }
                return;
            }

            Vector2 oldPos1 = zoomPointArray[0].Pos;
            Vector2 oldPos2 = zoomPointArray[1].Pos;
            float oldDis = Vector2.Distance(oldPos1, oldPos2);

            for (int i = 0; i < 2; i++)
            {
                ZoomCachedPoint point = zoomPointArray[i];
                if (point.IsThis(fingerID))
                {
                    point.Pos = touchPos;
                }
                point.ActiveZoom(true);
                zoomPointArray[i] = point;
            }

            Vector2 newPos1 = zoomPointArray[0].Pos;
            Vector2 newPos2 = zoomPointArray[1].Pos;
            float newDis = Vector2.Distance(newPos1, newPos2);

            //计算deltaX
            float deltaX = (newDis - oldDis) / Screen.width;
            deltaX *= -15;
            // Callbacks run only when the distance actually changed, for example when the moving
            // finger is not one of the two slots.
            if (deltaX != 0f)
            {
                for (int i = 0; i < zoomCallbackList.Count; i++)
                {
                    EVVONEX.Core.BaseDelegate<float> func = zoomCallbackList[i];
                    if (func != null)
                    {
                        func(deltaX);
                    }
                }
            }
        }

        /// <summary>
        /// Clears every slot whose finger id matches, putting back the empty value.
        /// </summary>
        private void SetZoomRelease(Vector2 touchPos, int fingerID)
        {
            if (zoomPointArray == null)
            {
                return;
            }
            for (int i = 0; i < 2; i++)
            {
                ZoomCachedPoint point = zoomPointArray[i];
                if (point.IsThis(fingerID))
                {
                    zoomPointArray[i] = ZoomCachedPoint.Null;
                }
            }
        }
    }

    /// <summary>
    /// Level constants for UITriggerAera. Max (166) is tested first by UISelection,
    /// screenToSceneRay (165) marks scene input, and levels 1..160 map to canvas depths in bands of
    /// depthInterval (20).
    /// </summary>
    public class UISelectionDepth
    {
        public static int Max = 166;
        public static int screenToSceneRay = 165;
        public static int mainView = 160;
        public static int depthInterval = 20;
        public static int totalDepth = 7;
        public static int blackImgDepth = 3;

        public UISelectionDepth()
        {
        }

        /// <summary>
        /// Maps a level to a zero-based canvas depth. Levels 1-20 give 0, 21-40 give 1 and 141-160
        /// give 7, while levels at or below 0 or above 160 give -1.
        /// </summary>
        public static int GetCanvasDepth(int order)
        {
            if (order <= 0 || order > mainView)
            {
                return -1;
            }
            return Mathf.CeilToInt(order / (float)depthInterval) - 1;
        }

        //canvas排序
        public static int GetCanvasOrder(int canvasDepth)
        {
            int order = (canvasDepth + 1) * depthInterval;
            return order > mainView ? mainView : order;
        }

        //trigger深度转化为canvas深度
        public static int TriggerDepthToCanvasDepth(int triDepth)
        {
            return totalDepth - triDepth;
        }
    }

    /// <summary>
    /// One hit area: its shape (circle, square or full screen), its level, the finger that last
    /// pressed it, and the callbacks that UISelection calls for press, move, release, outside press
    /// and cancel.
    /// </summary>
    public class UITriggerAera
    {
        public string id;
        public int touchID;//按下手指
        public int level;//层级，从低到高，0最深
        /// <summary>
        /// When false, IsInAera always fails, so the area is neither pressed nor pinned down.
        /// </summary>
        protected bool isActive;

        public enum EAeraType
        {
            Circle,
            Square,
            FullScreen
        }

        public EAeraType aeraType;
        public Vector2 center;
        public float radius;
        public Vector2 minRect;
        public Vector2 maxRect;
        public Action<string, Vector2> doWhenPressDownTrigger;
        public Action<string, Vector2> doWhenMoveTrigger;
        public Action<string, Vector2> doWhenReleaseTrigger;
        public Action<string, Vector2> doWhenPressOutSide;
        public Action<string, Vector2> doWhenCancel;

        public Vector2 TouchPos
        {
            get;
            set;
        }

        /// <summary>
        /// Sets the id, level and circle shape, and activates the area.
        /// </summary>
        public void SetRadAera(string id, int level, Vector2 centerPos, float radius)
        {
            this.id = id;
            this.aeraType = UITriggerAera.EAeraType.Circle;
            this.level = level;
            this.center = centerPos;
            this.radius = radius;
            SetActive(true);
        }

        public void SetSquareAera(string id, int level, Vector2 minRect, Vector2 maxRect)
        {
            this.id = id;
            this.aeraType = UITriggerAera.EAeraType.Square;
            this.level = level;
            this.minRect = minRect;
            this.maxRect = maxRect;

            // Keeps center at the midpoint of the bounds, which the circle test does not use but
            // Set2DPos and callers can read.
            this.center = new Vector2((minRect.x + maxRect.x) * 0.5f, (minRect.y + maxRect.y) * 0.5f);
            SetActive(true);
        }

        //设置2D位置
        public void Set2DPos(Vector2 pos)
        {
            if (aeraType == EAeraType.Square)
            {
                float x = (maxRect.x - minRect.x) * 0.5f;
                float y = (maxRect.y - minRect.y) * 0.5f;
                minRect = pos - new Vector2(x, y);
                maxRect = pos + new Vector2(x, y);

                center = new Vector2((minRect.x + maxRect.x) * 0.5f, (minRect.y + maxRect.y) * 0.5f);
            }
            else if (aeraType == EAeraType.Circle)
            {
                this.center = pos;
            }
        }

        /// <summary>
        /// Unlike the other setters, this one does not activate the area, so it stays inactive
        /// until SetActive(true) is called.
        /// </summary>
        public void SetFullScreenAera(string id, int level)
        {
            this.id = id;
            this.aeraType = UITriggerAera.EAeraType.FullScreen;
            this.level = level;
        }

        //要区分按下，移动和激活
        public void SetDelegate(Action<string, Vector2> down, Action<string, Vector2> move, Action<string, Vector2> release)
        {
            // Clears the outside and cancel callbacks, so an area set up this way gets neither.
            SetDelegate(down, move, release, null, null);
        }

        public void SetDelegate(Action<string, Vector2> down, Action<string, Vector2> move, Action<string, Vector2> release, Action<string, Vector2> outside, Action<string, Vector2> cancel)
        {
            this.doWhenPressDownTrigger = down;
            this.doWhenMoveTrigger = move;
            this.doWhenReleaseTrigger = release;
            this.doWhenPressOutSide = outside;
            this.doWhenCancel = cancel;
        }

        public void SetActive(bool result)
        {
            this.isActive = result;
        }

        public bool IsActive
        {
            get
            {
                return this.isActive;
            }
        }

        //判断是否在区域内
        public bool IsInAera(Vector2 pos)
        {
            if (!isActive)
            {
                return false;
            }
            switch (aeraType)
            {
                case EAeraType.Circle:
                    float dis = Vector2.Distance(pos, center);
                    if (dis <= this.radius)
                    {
                        return true;
                    }
                    return false;

                case EAeraType.Square:
                    Vector2 min = this.minRect;
                    Vector2 max = this.maxRect;
                    if (pos.x >= min.x && pos.x <= max.x && pos.y >= min.y && pos.y <= max.y)
                    {
                        return true;
                    }
                    return false;

                case EAeraType.FullScreen:
                    return true;

                default:
                    break;
            }

            return false;
        }
    }

    /// <summary>
    /// Value type, so a slot read from the array must be written back after it is changed. A slot
    /// counts as empty when its position is (0,0), whatever its finger id; both
    /// default(ZoomCachedPoint) and Null are empty, and a touch recorded exactly at (0,0) reads as
    /// empty too.
    /// </summary>
    public struct ZoomCachedPoint
    {
        public int fingerID;
        private Vector2 pos;
        private bool isFingerIDBelongZoom;

        public ZoomCachedPoint(int fingerID, Vector2 pos)
        {
            this.fingerID = fingerID;
            this.pos = pos;
            // A new point is not zooming until UpdateZoomPressMove sees two fingers.
            this.isFingerIDBelongZoom = false;
        }

        public static ZoomCachedPoint Null
        {
            get
            {
                return new ZoomCachedPoint(0, Vector2.zero);
            }
        }

        public void ActiveZoom(bool isActive)
        {
            this.isFingerIDBelongZoom = isActive;
        }

        public bool IsForZoom()
        {
            return isFingerIDBelongZoom;
        }

        public Vector2 Pos
        {
            get { return pos; }
            set { pos = value; }
        }

        public bool IsThis(int fingerid)
        {
            if (this.fingerID == fingerid)
            {
                return true;
            }
            return false;
        }

        public bool IsNULL
        {
            get
            {
                if (Pos == Vector2.zero)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
