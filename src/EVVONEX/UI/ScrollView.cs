/*
 * Scrolls a single child component vertically inside this view, with an optional Mask and Image
 * for clipping. SetChild reparents the child, records the current viewport size and the child's
 * starting world position, and turns masking on. A drag calls StartMoveContent to store the
 * pointer, then MoveContent for each change. MoveContent shifts the child by the change in y,
 * clamped to stay between its start and the point where its bottom edge meets the viewport.
 */
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
    public class ScrollView : UIComponent
    {
        public ScrollViewVO bvo;

        private bool needMask;
        /// <summary>
        /// childRT, sSizeDelta and initChildPos are set only in SetChild, and scrolling reads them,
        /// so dragging has no effect until a child is set.
        /// </summary>
        private UIComponent child;
        private Vector2 movePos;
        private Vector2 sSizeDelta;
        private RectTransform childRT;
        private Vector3 initChildPos;

        public ScrollView()
        { }

        public void Init(ScrollViewVO bvo)
        {
            compType = Core.EUICompType.ScrollView;
            this.bvo = bvo;
            id = bvo.scrollviewID;
            OnInit();

            InitRectTrans(bvo.rTransInfo);
            // Masking stays off until a child is attached.
            needMask = false;
            ShowOrHideMask();
        }

        public string ViewID
        {
            get { return bvo.scrollviewID; }
        }

        public override void OnReuse()
        {
            ShowMask();
            base.OnReuse();
            ActiveTrigger();
        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            DeActiveTrigger();
            HideMask();
        }


        private void ShowOrHideMask()
        {
            Mask mask = this.gameObject.GetComponent<Mask>();
            if (mask != null)
            {
                mask.enabled = needMask;
            }

            Image image = this.gameObject.GetComponent<Image>();
            if (image != null)
            {
                image.enabled = needMask;
            }
        }


        public void SetChild(UIComponent uicom)
        {
            child = uicom;
            // worldPositionStays is true, so the child keeps its world position, and that position
            // becomes the scroll origin.
            child.transform.SetParent(this.transform, true);
            // The viewport size is captured only here, so a later SetSizeDelta does not change the
            // scroll range.
            sSizeDelta = this.ebv.sizeDelta;
            childRT = child.gameObject.GetComponent<RectTransform>();
            initChildPos = childRT.position;
            needMask = true;
            ShowOrHideMask();
        }

        public void ResetChildPos()
        {
            if (child != null)
            {
                childRT.position = initChildPos;
            }
        }

        bool MoveEnable(Vector2 delta)
        {
            // Scrolling is allowed only when the child is taller than the viewport.
            return child != null && (sSizeDelta.y < childRT.sizeDelta.y);
        }

        private void SetDeltaPos(float dt)
        {
            Vector3 v = childRT.position;
            float y = v.y + dt;
            Vector2 dSize = childRT.sizeDelta;
            // The clamp keeps y within [start, start + child height - viewport height]. For
            // example, with a start of 100, a child height of 500 and a viewport height of 200, y
            // stays within [100, 400].
            if (y < initChildPos.y)
            {
                y = initChildPos.y;
            }
            else if ((y > initChildPos.y + dSize.y - sSizeDelta.y))
            {
                y = initChildPos.y + dSize.y - sSizeDelta.y;
            }
            child.transform.position = new Vector3(v.x, y, v.z);
        }

        public void SetSizeDelta(Vector2 size)
        {
            if (ebv != null)
            {
                this.ebv.sizeDelta = size;
            }
        }

        public void StartMoveContent(Vector2 delta)
        {
            movePos = delta;
        }

        public void MoveContent(Vector2 delta)
        {
            if (MoveEnable(delta))
            {
                float dest = delta.y - movePos.y;
                SetDeltaPos(dest);
                // The stored pointer is updated only when a move is applied, so the next change is
                // measured from the last applied position.
                movePos = delta;
            }
        }

        public void EndMoveContent(Vector2 delta)
        {
        }


        public void SetPercentSize(float percent)
        {

        }

        public override void Show()
        {
            base.Show();
            if (isViewShow)
            {
                ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();
            DeActiveTrigger();
        }

        public override void ShowView()
        {
            base.ShowView();
        }

        public override void HideView()
        {
            base.HideView();
        }
    }
}
