/*
 * Wraps a DynamicQueueContainer as a UI component for a queue of items whose child types and sizes
 * come from the VO. Init computes the rect once and builds the container immediately, and OnReuse
 * builds a new one from that same cached rect, orientation and type/size table. Many forwarding
 * methods call the container without a null check, so they need a container to exist, which holds
 * from Init until Destroy. The depth and click callback from InitDynamicContent and the trigger
 * from SetViewTrigger may arrive in either order; DoWhenCanInit wires the wrapped callback into
 * the container once both are present.
 */
using UnityEngine;
using System;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
    public class DynamicQueueView : UIComponent
    {
        public DynamicQueueVO bvo;
        private DynamicQueueContainer dynamicQueueContainer;
        private Rect rect;
        /// <summary>
        /// Queue orientation code taken from the VO's queueType and passed unchanged to the
        /// container.
        /// </summary>
        private int vOrHType;
        /// <summary>
        /// Child type IDs paired with their sizes; null when the VO arrays are missing, empty or of
        /// different lengths.
        /// </summary>
        private TypeAndSize[] tasArray;

        private Action<int, string> orgSelectedCallback;
        /// <summary>
        /// Depth passed to the container together with the click callback.
        /// </summary>
        private int orgDepth;
        public void Init(DynamicQueueVO bvo)
        {
            compType = EVVONEX.Core.EUICompType.DynamicQueueView;
            this.bvo = bvo;
            this.id = bvo.dynamicQueueID;

            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);

            // Computed once; every later OnReuse reuses this rect, so later moves reach the
            // container only through Set2DOffsetPos.
            rect = GetRect();
            Vector2[] sizes = bvo.contentSizeArray;
            string[] types = bvo.childButtonIDArray;
            this.tasArray = this.ChangeArrayToTAS(types, sizes);
            this.vOrHType = bvo.queueType;
            dynamicQueueContainer = new DynamicQueueContainer();
            dynamicQueueContainer.Init(rect, vOrHType, tasArray, this.transform);
        }

        public override void OnReuse()
        {
            this.ShowMask();
            base.OnReuse();
            // A fresh container per reuse, built from the cached rect, orientation and type table.
            dynamicQueueContainer = new DynamicQueueContainer();
            dynamicQueueContainer.Init(rect, vOrHType, tasArray, this.transform);
        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            if (dynamicQueueContainer != null)
            {
                dynamicQueueContainer.OnRecycle();
            }
            this.HideMask();
        }

        public override ViewTrigger FindTriggerInListOrQueueWithSameID(string id)
        {
            if (dynamicQueueContainer != null)
            {
                return dynamicQueueContainer.FindTriggerWithSameID(id);
            }
            return null;
        }

        /// <summary>
        /// Pairs entries by index. Example: types ["a","b"] with sizes [(100,40),(100,60)] give two
        /// entries, and a size array of length 3 with two types gives null.
        /// </summary>
        private TypeAndSize[] ChangeArrayToTAS(string[] typeName, Vector2[] size)
        {
            if (typeName == null || size == null)
            {
                return null;
            }

            int count = typeName.Length;
            if (count == 0)
            {
                return null;
            }
            if (size.Length != count)
            {
                return null;
            }

            TypeAndSize[] tass = new TypeAndSize[count];
            for (int i = 0; i < count; i++)
            {
                tass[i] = new TypeAndSize(typeName[i], size[i]);
            }
            return tass;
        }

        public string ViewID
        {
            get 
            {
                return this.bvo.dynamicQueueID;
            }
        }

        /// <summary>
        /// Same pivot- and scale-aware conversion as DynamicListView.GetRect: the pivot fraction of
        /// the scaled size lies below and left of the position.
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

        public void AttachIndexToTop(int index)
        {
            // No null check here, so this throws after Destroy has nulled the container.
            dynamicQueueContainer.AttachIndexToTop(index);
        }

        public override void Set2DOffsetPos(Vector2 offsetPos)
        {
            // The offset is relative to the RectTransform's position. The view is placed at that
            // position plus the offset, and the container receives the raw offset.
            Vector2 uiRootPos = new Vector3(this.ebv.position.x, this.ebv.position.y);
            this.Set2DPos(offsetPos + uiRootPos);
            dynamicQueueContainer.SetOffSet(offsetPos);
        }

        //============== 动态队列 ==============
        /// <summary>
        /// 初始化动态列表内容
        /// </summary>
        public void InitDynamicContent(int depth, Action<int, string> clickCallback)
        {
            orgDepth = depth;
            orgSelectedCallback = clickCallback;
            // Wires the callback now if a trigger is already set; otherwise SetViewTrigger
            // completes it later.
            DoWhenCanInit();
        }

        public override void ChangeElementGuideState(bool isActive)
        {
            if (dynamicQueueContainer != null)
            {
                dynamicQueueContainer.ChangeElementGuideState(isActive);
            }
        }

        public override void SetViewTrigger(ViewTrigger vt)
        {
            viewTrigger = vt;
            DoWhenCanInit();
        }

        private void DoWhenCanInit()
        {
            // Runs only once both the trigger and the callback exist; the wrapped callback goes to
            // the container with the stored depth.
            if (viewTrigger != null && orgSelectedCallback != null)
            {
                Action<int, string> newSelectedCallback = viewTrigger.SetListOrQueueSelectedCallback(orgSelectedCallback);
                dynamicQueueContainer.SetClickCallback(orgDepth, newSelectedCallback);
            }
        }

        public void SetSliderToBottomCallback(Action sliderToBottomCallback)
        {
            // A null callback is ignored, leaving any callback set earlier in place.
            if (sliderToBottomCallback != null)
            {
                dynamicQueueContainer.SetSliderToBottomCallback(sliderToBottomCallback);
            }
        }

        public bool IsOnBottom()
        {
            return dynamicQueueContainer.IsOnBottom();
        }
        public float GetToBottomDis()
        {
            return dynamicQueueContainer.GetToBottomDis();
        }

        /// <summary>
        /// 添加动态队列数据
        /// </summary>
        /// <param name="compType">数据对应控件类型</param>
        public void EnqueueData(int compType, DDataUpdateReq[] changeReqArray)
        {
            // An index of -1 appends at the end; InsertData passes an explicit position instead.
            dynamicQueueContainer.EnqueueContentData(compType, changeReqArray, -1);
        }
        /// <summary>
        /// 插入动态列表内容
        /// 暂时只在队列加载的时候使用
        /// </summary>
        public void InsertData(int compType, int index, DDataUpdateReq[] changeReqArray)
        {
            dynamicQueueContainer.EnqueueContentData(compType, changeReqArray, index);
        }
        /// <summary>
        /// 修改动态队列
        /// </summary>
        /// <param name="index">动态队列序号</param>
        /// <param name="changeReqArray">控件列表</param>
        public void ChangeContent(int index, DDataUpdateReq[] changeReqArray)
        {
            dynamicQueueContainer.ChangeContentData(index, changeReqArray);
        }

        public void ChangeContent(int index, DDataUpdateReq changeReq)
        {
            dynamicQueueContainer.ChangeContentData(index, changeReq);
        }

        public void RemoveContent(int index)
        {
            dynamicQueueContainer.RemoveContentData(index);
        }

        public void clear()
        {
            // Empties the queue's data through the container.
            dynamicQueueContainer.ClearQueueData();
        }

        public void SetLastestToBottom()
        {
            dynamicQueueContainer.SetLastestToBottom();
        }
		
        public void StartMoveContent(Vector2 delta)
        {
            dynamicQueueContainer.StartMoveContent(delta);
        }
        public void MoveContent(Vector2 delta)
        {
            dynamicQueueContainer.MoveContent(delta);
        }
        public void EndMoveContent(Vector2 delta)
        {
            dynamicQueueContainer.EndMoveContent(delta);
        }
        public override UICompInstance FindSubComp(string name, int order)
        {
            if (dynamicQueueContainer != null)
            {
                return dynamicQueueContainer.FindSubComp(name, order);
            }
            return null;
        }
        void Update()
        {
            // Both per-frame hooks skip the container while the component is not meant to be
            // shown.
            if (!IsShouldShow)
            {
                return;
            }
            if (dynamicQueueContainer != null)
            {
                dynamicQueueContainer.Update();
            }
        }
        void LateUpdate()
        {
            // LateUpdate runs after every Update in the frame, giving the container a second pass
            // once other scripts have moved things.
            if (!IsShouldShow)
            {
                return;
            }
            if (dynamicQueueContainer != null)
            {
                dynamicQueueContainer.LateUpdate();
            }
        }

        public override void Show()
        {
            base.Show();
            // The container is shown and the trigger activated only when base.Show left the view
            // visible.
            if (this.isViewShow)
            {
                if (dynamicQueueContainer != null)
                {
                    dynamicQueueContainer.OnShow();
                }
                this.ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();
            if (dynamicQueueContainer != null)
            {
                dynamicQueueContainer.OnHide();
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
            if (dynamicQueueContainer != null)
            {
                // Nulling the container makes the null-checked methods no-ops, but the unchecked
                // ones will throw.
                dynamicQueueContainer.OnDestroy();
                dynamicQueueContainer = null;
            }
        }
    }
}
