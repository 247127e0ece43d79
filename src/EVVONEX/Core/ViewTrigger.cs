/*
 * Connects one input area to a UI component and a set of caller callbacks: each TriggerOn* method
 * notifies the component first, then the matching callback. A guide mode can be layered on top. It
 * creates a second area with the same id and rectangle at Config.guideTriggerLevel, registers it
 * with InputManager and routes its press and release back into this object. While a guide area
 * exists, moves no longer reach OnMove and release reports the press position. The guide ends on
 * release or, for lists and queues, when SelectElementCallback sees the target selection.
 * GuideStateFinish fires the guide callback once, and StopGuideState unregisters the extra area.
 */
using System;
using UnityEngine;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    public class ViewTrigger
    {
        //UI CompInstance
        private UI.UIComponent comp;
        private Action<string, Vector2> OnPress;
        private Action<string, Vector2> OnMove;
        private Action<string, Vector2> OnRelease;
        private Action<string, Vector2> OnOutSide;
        private Action<string, Vector2> OnCancel;

        //guideTrigger
        private Action<string> guideFinish;

        //CoreTrigger
        private UITriggerAera uiTriggerAera;

        //guidetrigger
        private UITriggerAera guideTriggerAera;
        /// <summary>
        /// Holds the caller's selection handler. SetListOrQueueSelectedCallback returns
        /// SelectElementCallback in its place, so selections can be filtered during a guide.
        /// </summary>
        private Action<int, string> orgelementSelectedCallback;
        /// <summary>
        /// Together with targetIndex, this is the selection that completes a list or queue guide.
        /// Null or empty matches any id.
        /// </summary>
        private string elementID;
        private int targetIndex;
        /// <summary>
        /// When true, a release on the guide area never ends the guide by itself.
        /// </summary>
        private bool isGuideListElement;
        /// <summary>
        /// Recorded on press and reported as the release position while guiding.
        /// </summary>
        private Vector2 pressDownPos;

        public ViewTrigger()
        {
        }

        public ViewTrigger(UIComponent uiComp)
            : this()
        {
            this.comp = uiComp;
        }

        public UITriggerAera TriggerAera
        {
            get
            {
                return uiTriggerAera;
            }
        }


        /// <summary>
        /// Built from minRect followed by maxRect; it is all zeros when no area is set.
        /// </summary>
        public Vector4 Size  //left top right bottom
        {
            get
            {
                if (uiTriggerAera == null)
                {
                    return Vector4.zero;
                }

                return new Vector4(uiTriggerAera.minRect.x, uiTriggerAera.minRect.y, uiTriggerAera.maxRect.x, uiTriggerAera.maxRect.y);
            }
        }

        public string ID
        {
            get
            {
                if (uiTriggerAera != null)
                {
                    return uiTriggerAera.id;
                }

                return null;
            }
        }

        public string CompID
        {
            get
            {
                if (comp != null)
                {
                    return comp.ID;
                }

                return null;
            }
        }

        /// <summary>
        /// -1 means no area has been assigned.
        /// </summary>
        public int Depth
        {
            get
            {
                if (uiTriggerAera != null)
                {
                    return uiTriggerAera.level;
                }

                return -1;
            }
        }

        public void SetTriggerAera(UITriggerAera triggerAera)
        {
            this.uiTriggerAera = triggerAera;
        }

        /// <summary>
        /// The returned delegate is meant to be installed where the list reports selections, so
        /// each selection passes through SelectElementCallback before reaching cb.
        /// </summary>
        public Action<int, string> SetListOrQueueSelectedCallback(Action<int, string> cb)
        {
            this.orgelementSelectedCallback = cb;
            return SelectElementCallback;
        }

        /// <summary>
        /// This overload leaves any OnCancel set earlier in place.
        /// </summary>
        public void SetDelegate(Action<string, Vector2> OnPress,
                   Action<string, Vector2> OnMove,
                   Action<string, Vector2> OnRelease,
                   Action<string, Vector2> OnOutSide)
        {

            this.OnPress = OnPress;
            this.OnMove = OnMove;
            this.OnRelease = OnRelease;
            this.OnOutSide = OnOutSide;
        }

        public void SetDelegate(Action<string, Vector2> OnPress,
                   Action<string, Vector2> OnMove,
                   Action<string, Vector2> OnRelease,
                   Action<string, Vector2> OnOutSide,
                   Action<string, Vector2> OnCancel)
        {

            this.OnPress = OnPress;
            this.OnMove = OnMove;
            this.OnRelease = OnRelease;
            this.OnOutSide = OnOutSide;
            this.OnCancel = OnCancel;
        }
        /// <summary>
        /// Setup runs only when the base area exists and no guide area does, so repeated calls keep
        /// the first callback. isGuideListElement is still overwritten on every call. The guide
        /// area copies the base id and rectangle, so it covers the same region at the guide level.
        /// </summary>
        public void SetAsGuideState(Action<string> guideFinish)
        {
            isGuideListElement = false;
            if (uiTriggerAera != null && guideTriggerAera == null)
            {
                this.guideFinish = guideFinish;
                guideTriggerAera = new UITriggerAera();
                guideTriggerAera.SetSquareAera(uiTriggerAera.id, Config.guideTriggerLevel, uiTriggerAera.minRect, uiTriggerAera.maxRect);
                guideTriggerAera.SetDelegate(TriggerOnPress, null, TriggerOnRelease, null, null);

                InputManager.Instance.RegistUITrigger(guideTriggerAera);
            }
        }

        /// <summary>
        /// The setup is the same as SetAsGuideState, but the guide is marked as a list element, so
        /// a release alone never finishes it.
        /// </summary>
        public void SetListOrQueueElementAsGuideState(Action<string> guideFinish)
        {
            isGuideListElement = true;
            if (uiTriggerAera != null && guideTriggerAera == null)
            {
                this.guideFinish = guideFinish;
                guideTriggerAera = new UITriggerAera();
                guideTriggerAera.SetSquareAera(uiTriggerAera.id, Config.guideTriggerLevel, uiTriggerAera.minRect, uiTriggerAera.maxRect);
                guideTriggerAera.SetDelegate(TriggerOnPress, null, TriggerOnRelease, null, null);

                InputManager.Instance.RegistUITrigger(guideTriggerAera);
            }
        }

        /// <summary>
        /// Stores the target index and optional element id, then switches the component's elements
        /// into guide state. Once a selection callback is set, completion comes from
        /// SelectElementCallback rather than from release.
        /// </summary>
        public void SetListOrQueueAsGuideState(Action<string> guideFinish, int index, string elementID)
        {
            isGuideListElement = false;
            if (uiTriggerAera != null && guideTriggerAera == null)
            {
                targetIndex = index;
                this.elementID = elementID;
                this.guideFinish = guideFinish;
                guideTriggerAera = new UITriggerAera();
                guideTriggerAera.SetSquareAera(uiTriggerAera.id, Config.guideTriggerLevel, uiTriggerAera.minRect, uiTriggerAera.maxRect);
                guideTriggerAera.SetDelegate(TriggerOnPress, null, TriggerOnRelease, null, null);

                InputManager.Instance.RegistUITrigger(guideTriggerAera);
                SetElemnetTriggers(true);
            }
        }

        /// <summary>
        /// Does nothing when no guide area exists. When one does, it also turns the element guide
        /// state off, even for guide modes that never turned it on.
        /// </summary>
        public void StopGuideState()
        {
            if (guideTriggerAera != null)
            {
                InputManager.Instance.RemoveUITrigger(guideTriggerAera);
                guideTriggerAera = null;
                SetElemnetTriggers(false);
            }
        }

        private void SetElemnetTriggers(bool isActive)
        {
            if (comp != null)
            {
                comp.ChangeElementGuideState(isActive);
            }
        }

        /// <summary>
        /// The callback is cleared after its single call, and StopGuideState then removes the area,
        /// so a later release or selection cannot finish the guide a second time.
        /// </summary>
        public void GuideStateFinish()
        {
            if (guideTriggerAera != null)
            {
                if (guideFinish != null)
                {
                    guideFinish(guideTriggerAera.id);
                    guideFinish = null;
                }

                StopGuideState();
            }
        }

        /// <summary>
        /// Returns the zero vector when not guiding, and so does GetGuideTriggerSize.
        /// </summary>
        public Vector2 GetGuideTriggerPos()
        {
            if (guideTriggerAera != null)
            {
                return guideTriggerAera.center;
            }

            return Vector2.zero;
        }

        public Vector2 GetGuideTriggerSize()
        {
            if (guideTriggerAera != null)
            {
                Vector2 min = guideTriggerAera.minRect;
                Vector2 max = guideTriggerAera.maxRect;

                Vector2 size = max - min;
                return size;
            }

            return Vector2.zero;
        }

        /// <summary>
        /// pressDownPos is only recorded when an OnPress callback exists.
        /// </summary>
        public void TriggerOnPress(string id, Vector2 pos)
        {
            if (comp != null)
            {
                comp.OnPressDown();
            }

            if (OnPress != null)
            {
                pressDownPos = pos;
                OnPress(id, pos);
            }
        }

        public void TriggerOnMove(string id, Vector2 pos)
        {

            if (comp != null)
            {
                comp.OnMove();
            }

            // While guiding, the caller does not get move events, but the component still receives
            // OnMove.
            if (guideTriggerAera == null && OnMove != null)
            {
                OnMove(id, pos);
            }
        }

        public void TriggerOnRelease(string id, Vector2 pos)
        {
            if (comp != null)
            {
                comp.OnReleaseUp();
            }
            // While guiding, the caller receives the press position instead of the release
            // position. A plain guide (no selection callback, not a list element) finishes here,
            // before OnRelease runs.
            if (guideTriggerAera != null)
            {
                pos = pressDownPos;
                if (orgelementSelectedCallback == null && !isGuideListElement)
                {
                    GuideStateFinish();
                }
            }

            if (OnRelease != null)
            {					
                OnRelease(id, pos);
            }
        }

        public void TriggerOnCancel(string id, Vector2 pos)
        {
            if (comp != null)
            {
                comp.OnCancel();
            }

            if (OnCancel != null)
            {
                OnCancel(id, pos);
            }
        }

        public void SelectElementCallback(int index, string id)
        {
            if (guideTriggerAera != null)
            {
                // During a guide, selections with another index, or with a different id when
                // elementID is set, are swallowed: neither cb nor the finish runs. For example,
                // with targetIndex 2 and no elementID, selecting index 1 does nothing, while index
                // 2 with any id calls cb and ends the guide.
                if (index == targetIndex)
                {
                    if (string.IsNullOrEmpty(elementID) || elementID == id)
                    {
                        if (orgelementSelectedCallback != null)
                        {
                            orgelementSelectedCallback(index, id);
                        }

                        GuideStateFinish();
                    }
                }
            }
            else
            {
                if (orgelementSelectedCallback != null)
                {
                    orgelementSelectedCallback(index, id);
                }
            }
        }

        public void TriggerOnOutSide(string id, Vector2 pos)
        {
            if (OnOutSide != null)
            {
                OnOutSide(id, pos);
            }
        }

        /// <summary>
        /// Requires SetTriggerAera to have run first.
        /// </summary>
        public void Set2DPos(Vector2 pos)
        {
            uiTriggerAera.Set2DPos(pos);
        }

        public void Active()
        {
            if (uiTriggerAera != null)
            {
                uiTriggerAera.SetActive(true);
            }
        }

        public void DeActive()
        {
            if (uiTriggerAera != null)
            {
                uiTriggerAera.SetActive(false);
            }
        }

        /// <summary>
        /// Unregisters the base area and any guide area; guideFinish is not called.
        /// </summary>
        public void Destroy()
        {
            if (uiTriggerAera != null)
            {
                InputManager.Instance.RemoveUITrigger(uiTriggerAera);
            }

            StopGuideState();
        }

    }

}
