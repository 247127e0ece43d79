/*
 * Wraps a DynamicListContainer as a UI component. Init copies the layout settings from the VO into
 * fields: counts, alignment, offset, padding, element size and scroll direction. OnReuse or
 * SetDynamicStyle then build a fresh container from those fields plus the screen rect computed by
 * GetRect. Most public methods forward to the container and do nothing while it is null, so calls
 * made before OnReuse or after Destroy are ignored. The click callback stored by
 * InitDynamicContent reaches the container only through SetViewTrigger, which wraps it with the
 * view trigger once both the trigger and the container exist.
 */
using UnityEngine;
using EVVONEX.Core;
using System;

namespace EVVONEX.UI
{
	using EVVONEX.Core;
	
	[SLua.CustomLuaClass]
    public class DynamicListView : UIComponent
    {
        public DynamicListVO bvo;
        private DynamicListContainer dynamicListContainter;
        private Rect rect;
        /// <summary>
        /// Scroll direction code handed to the container: 2 when the VO scrolls along x, otherwise
        /// 1.
        /// </summary>
        private int moveDirType;
        private int xCount, yCount;
        private int alignType;
        private Vector2 offsetPos, paddingPos, elementSize;

        /// <summary>
        /// Unwrapped click callback, kept so SetViewTrigger can wrap it again for whichever
        /// container is current.
        /// </summary>
        private Action<int, string> orgSelectedCallback;

        public void Init(DynamicListVO bvo)
        {
            compType = EVVONEX.Core.EUICompType.DynamicListView;
            this.bvo = bvo;
            this.id = bvo.dynamicListID;
            this.moveDirType = bvo.isScrollX ? 2 : 1;

            // No container is built here, so every forwarding method stays a no-op until OnReuse
            // or SetDynamicStyle creates one.
            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);

            xCount = bvo.xCount;
            yCount = bvo.yCount;
            alignType = bvo.alignType;
            offsetPos = bvo.offset;
            paddingPos = bvo.padding;
            elementSize = bvo.elementSize;
        }

        public string ViewID
        {
            get
            {
                return bvo.dynamicListID;
            }
        }

        public override void OnReuse()
        {
            this.ShowMask();
            base.OnReuse();
            // The rect is recomputed on each reuse so the new container is laid out against where
            // the view is now, not where it was at Init.
            rect = GetRect();

            // A new container on every reuse; the previous one was only given OnRecycle, not
            // OnDestroy.
            dynamicListContainter = new DynamicListContainer();
            //获得列表相关item的数据并绑定边界效果
            dynamicListContainter.Init(rect, xCount, yCount, alignType, offsetPos, paddingPos, elementSize, this.transform, moveDirType);
        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            if (dynamicListContainter != null)
            {
                dynamicListContainter.OnRecycle();
            }
            this.HideMask();
        }

        /// <summary>
        /// Converts position, size, pivot and scale into a screen-space rect. The pivot fraction of
        /// the scaled size lies left of and below the position, and the remainder lies right of and
        /// above it. Example: pos (100,50), size (200,100), scale (1,1), pivot (0.5,0.5) gives a
        /// lower-left of (0,0), an upper-right of (200,100) and Rect(0,0,200,100).
        /// </summary>
        public Rect GetRect()
        {
            Vector2 pos = this.Get2DPos();
            Vector2 size = this.GetSize();
            Vector2 pivot = this.GetPivot();
            Vector2 scale = this.GetScale();
            Vector2 leftDownPos = new Vector2(pos.x - size.x * scale.x * pivot.x, pos.y - size.y * scale.y * pivot.y);
            Vector2 rightUpPos = new Vector2(pos.x + size.x * scale.x * (1 - pivot.x), pos.y + size.y * scale.y * (1 - pivot.y));
            Rect result = new Rect(leftDownPos.x, leftDownPos.y, rightUpPos.x - leftDownPos.x, rightUpPos.y - leftDownPos.y);
            return result;
        }

        public void MoveElementInside(int index)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.MoveElementInside(index);
            }
        }

        public void ResetPosAsNew()
        {
            // The container's bounds are refreshed before the reset, so a moved or resized view
            // resets against its current rect; this uses a local and leaves the rect field
            // unchanged.
            Rect rect = GetRect();
            if (dynamicListContainter != null)
            {
				dynamicListContainter.SetRect(rect);
                dynamicListContainter.ResetPosAsNew();
            }
        }

        /// <summary>
        /// 移到底部
        /// </summary>
        public void SetPosToButtom()
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.SetPosToButtom();
            }
        }

        /// <summary>
        /// Drag phases are forwarded as they arrive; the container expects Start, then any number
        /// of Move calls, then End.
        /// </summary>
        public void StartMoveContent(Vector2 delta)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.StartMoveContent(delta);
            }
        }
        public void MoveContent(Vector2 delta)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.MoveContent(delta);
            }
        }
        public void EndMoveContent(Vector2 delta)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.EndMoveContent(delta);
            }
        }
        public override UICompInstance FindSubComp(string name, int order)
        {
            if (dynamicListContainter != null)
            {
                return dynamicListContainter.FindSubComp(name, order);
            }
            return null;
        }

        /// <summary>
        /// 获得item在列表中的位置
        /// </summary>
        public Vector3 GetItemInListPos(int index, string itemID)
        {
            // Returns Vector3.zero when there is no container, which callers cannot tell apart
            // from an item actually placed at the origin.
            if (dynamicListContainter != null)
            {
                return dynamicListContainter.GetItemInListPos(index, itemID);
            }
            return Vector3.zero;
        }

        void Update()
        {
            // Skips all per-frame container work while the component is not meant to be shown.
            if (!this.IsShouldShow)
            {
                return;
            }
            if (dynamicListContainter != null)
            {
                dynamicListContainter.Update();
            }
        }

        public void SetDynamicStyle(string elementName, int depth = 0)
        {
            // The current rect is captured first so the replacement container is initialised with
            // up-to-date bounds.
            rect = GetRect();
            if (dynamicListContainter != null)
            {
                // The old container is destroyed rather than recycled, because it is discarded for
                // good.
                dynamicListContainter.OnDestroy();
            }

            // Replaces the container after releasing the old one, and applies the element style
            // after Init so the style sees the new layout. The click callback already attached
            // goes to the new container too.
            dynamicListContainter = new DynamicListContainer();
            //获得列表相关item的数据并绑定边界效果
            dynamicListContainter.Init(rect, xCount, yCount, alignType, offsetPos, paddingPos, elementSize, this.transform, moveDirType);
            dynamicListContainter.SetContentStyle(elementName, depth);
            SetViewTrigger(viewTrigger);
        }

        public override void ChangeElementGuideState(bool isActive)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.ChangeElementGuideState(isActive);
            }
        }

        public void UpdateElementTriggerAera()
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.UpdateElementTrigger();
            }
        }

        //============== 动态列表 ==============
        /// <summary>
        /// 初始化动态列表内容
        /// </summary>
        public void InitDynamicContent(Action<int, string> clickCallback)
        {
            // Only stores the callback; the container receives it once SetViewTrigger runs with a
            // trigger present.
            orgSelectedCallback = clickCallback;
            
            // Resets the scroll position and then empties the container's data, so each
            // InitDynamicContent starts from a clean list.
            ClearData();
        }

        public override void SetViewTrigger(ViewTrigger vt)
        {
            viewTrigger = vt;
            // Both the callback and the trigger are required. The trigger's
            // SetListOrQueueSelectedCallback returns the wrapped callback that the container
            // actually invokes. If there is no container yet, nothing is stored, and the wrap must
            // be repeated by a later SetViewTrigger call, as SetDynamicStyle does.
            if (orgSelectedCallback != null && viewTrigger != null)
            {
                Action<int, string> newSelectedCallback = viewTrigger.SetListOrQueueSelectedCallback(orgSelectedCallback);
                if (dynamicListContainter != null)
                {
                    dynamicListContainter.SetClickCallback(newSelectedCallback);
                }
            }
        }

        /// <summary>
        /// 清除前往数据
        /// </summary>
        public void ClearData()
        {
            // Position is reset before the data is cleared.
            ResetPosAsNew();
            if (dynamicListContainter != null)
            {
                dynamicListContainter.ClearData();
            }
        }
        /// <summary>
        /// 清除前往数据
        /// </summary>
        /// <param name="bReset">重置位置</param>
        public void ClearData(bool bReset)
        {
            // Lets callers clear the items while keeping the current scroll position by passing
            // false.
            if (bReset)
            {
                ResetPosAsNew();
            }
            if (dynamicListContainter != null)
            {
                dynamicListContainter.ClearData();
            }
        }

        /// <summary>
        /// 添加动态列表内容
        /// </summary>
        public void AddDynamicContent(DDataUpdateReq[] changeReqArray)
        {
            if (dynamicListContainter != null)
            {
                // Items are added only when a container exists.
                dynamicListContainter.AddSingleContentData(changeReqArray);
            }
            // Each request is handed back to the UI pool here, even when no container exists, so
            // the caller should not use these request objects after this call.
            for (int i = 0; i < changeReqArray.Length; i++)
            {
                UIManager.Instance.UIPool.EnterPool(changeReqArray[i]);
            }
        }
        /// <summary>
        /// 修改动态列表内容
        /// </summary>
        public void ChangeDynamicContent(int index, DDataUpdateReq[] changeReqArray)
        {
            if (dynamicListContainter != null)
            {
                // Unlike AddDynamicContent, this overload leaves the requests with the caller and
                // does not pool them.
                dynamicListContainter.ChangeDynamicContentData(index, changeReqArray);
            }
        }
        /// <summary>
        /// 修改动态列表数据
        /// </summary>
        protected void ChangeDynamicContent(int index, DDataUpdateReq changeReq)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.ChangeDynamicContentData(index, changeReq);
            }
        }
        /// <summary>
        /// 删除动态列表数据
        /// </summary>
        public void RemoveDynamicContent(int index)
        {
            if (dynamicListContainter != null)
            {
                dynamicListContainter.RemoveSingleContentData(index);
            }
        }

        public override ViewTrigger FindTriggerInListOrQueueWithSameID(string id)
        {
            if (dynamicListContainter != null)
            {
                return dynamicListContainter.FindTriggerWithSameID(id);
            }
            return null;
        }

        public override void Show()
        {
            base.Show();
            // The container is shown and the trigger activated only when base.Show left the view
            // visible.
            if (this.isViewShow)
            {
                if (dynamicListContainter != null)
                {
                    dynamicListContainter.OnShow();
                }
                this.ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();
            // Hide forwards to the container and deactivates the trigger whatever the current
            // visibility.
            if (dynamicListContainter != null)
            {
                dynamicListContainter.OnHide();
            }
            this.DeActiveTrigger();
        }

        public override void ShowView()
        {
            base.ShowView();
        }

        public override void HideView()
        {
            base.HideView();
        }

        public override void Destroy()
        {
            if (dynamicListContainter != null)
            {
                // The container is destroyed and nulled, so every later forwarding call on this
                // view is ignored.
                dynamicListContainter.OnDestroy();
                dynamicListContainter = null;
            }
        }
        /// <summary>
        /// 添加滑动位置小于cbDistance时的回调
        /// </summary>
        /// <param name="cbDistance">回调距离</param>
        /// <param name="cbFunc">回调函数</param>
        public void RegistDistanceToBottomCB(float cbDistance, Action<float> cbFunc)
        {
            if (dynamicListContainter != null)
            {
                // The registration is made on the current container only; a container created
                // afterwards by OnReuse or SetDynamicStyle is a new object.
                dynamicListContainter.RegistDistanceToBottomCB(cbDistance, cbFunc);
            }
        }
    }
}
