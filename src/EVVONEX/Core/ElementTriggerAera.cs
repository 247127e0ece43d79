/*
 * Keeps a button's screen rectangle as offsets from a parent object and tests whether a point,
 * given relative to that parent, falls inside it. Press and release are forwarded to the bound
 * button. InitByView builds the button's world box from its centre and size, and GetRelateOffset
 * subtracts the parent's position from both corners. CheckPoint compares against those stored
 * offsets, so it relies on a successful InitByView first.
 */
using EVVONEX.UI;
using UnityEngine;

namespace EVVONEX.Core
{
    public class ElementTriggerAera
    {
        /// <summary>
        /// ID
        /// </summary>
        public string id;
        /// <summary>
        /// 是否激活
        /// </summary>
        public string isActive;
        /// <summary>
        /// 相对偏移量
        /// Vector4(left,down,right,up)
        /// </summary>
        public Vector4 relateOffset;

        /// <summary>
        /// 绑定按钮
        /// </summary>
        private ButtonView buttonView;

        public ElementTriggerAera()
        {
        }
        public void InitByView(ButtonView bv, GameObject parentGO)
        {
            // With a null parent nothing is stored, not even the button or its id.
            if (parentGO == null)
            {
                return;
            }
            this.buttonView = bv;
            this.id = bv.bvo.buttonID;
            Vector2 size = bv.GetSize();
            Vector3 pos = bv.transform.position;
            Vector2 po = new Vector2(pos.x, pos.y);
            // Corners are stored as (left, bottom, right, top): a button centred at (100, 50) with
            // size (40, 20) gives (80, 40, 120, 60).
            Vector4 memberSize = new Vector4(po.x - size.x * 0.5f,
                po.y - size.y * 0.5f,
                po.x + size.x * 0.5f,
                po.y + size.y * 0.5f);
            GetRelateOffset(memberSize, parentGO);
        }

        public bool IsThis(ButtonView bv)
        {
            if (buttonView == bv)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 使用相对于父相对象的距离定位格子位置
        /// </summary>
        private void GetRelateOffset(Vector4 memberSize, GameObject go)
        {
            Vector3 parentPos = go.transform.position;
            Vector2 parentPo = new Vector2(parentPos.x, parentPos.y);

            Vector2 goPos = new Vector2(memberSize.x, memberSize.y);
            // Continuing the example with the parent at (60, 30), relateOffset becomes (20, 10,
            // 60, 30).
            Vector2 leftDownOffset = goPos - parentPo;

            Vector2 goPosRelate = new Vector2(memberSize.z, memberSize.w);
            Vector2 rightUpOffset = goPosRelate - parentPo;

            relateOffset = new Vector4(leftDownOffset.x, leftDownOffset.y,
                rightUpOffset.x, rightUpOffset.y);
        }

        /// <summary>
        /// 检查点是否在区域内
        /// </summary>
        /// <param name="relatePoint"></param>
        /// <returns></returns>
        public bool CheckPoint(Vector2 relatePoint)
        {
            // A button that should not show never reports a hit, whatever the point.
            if (!buttonView.IsShouldShow)
            {
                return false;
            }

            // Bounds are inclusive: a point lying exactly on an edge counts as inside.
            if (relatePoint.x < relateOffset.x
                || relatePoint.y < relateOffset.y)
            {
                return false;
            }
            if (relatePoint.x > relateOffset.z
                || relatePoint.y > relateOffset.w)
            {
                return false;
            }
            return true;
        }

        public void PressDown()
        {
            if (buttonView != null)
            {
                buttonView.OnPressDown();
            }
        }
        public void ReleaseUp()
        {
            if (buttonView != null)
            {
                buttonView.OnReleaseUp();
            }
        }
    }
}
