/*
 * Shows a numbered badge on a UIComponent, backed by a pooled UI instance requested from
 * UICompInstanceManager. OnCreate or Show record the count and visibility and request the
 * instance. The request may finish later, so UILoaded stores the instance and calls UpdateContent,
 * which applies visibility, position, scale and text and does nothing while the resource is
 * unloaded. Hide and OnDestroy hand the instance back to the pool, so a later Show requests a
 * fresh one, and the isNeeded flag lets a load finishing after OnDestroy go straight back to the
 * pool.
 */
using UnityEngine;
using static EVVONEX.Core.CustomDebug;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    /// <summary>
    /// 数字点管理器
    /// </summary>
    public class PointView
    {
        private const string pointImgId = "point_img";

        private const string pointTextId = "num_txt";

        private const string screenTextID = "point_tip";

        //红点数字
        private int count;
        //宿主
        private UIComponent parent;

        private UICompInstance pointInstance;

        private Vector2 offset = new Vector2(-10, -10);

        private bool bShow;
        //释放需要
        private bool isNeeded;

        /// <summary>
        /// Length of the parent's ID, kept so the manager can find this view's bucket even after
        /// OnDestroy has cleared parent.
        /// </summary>
        public int IDLength { get; set; }

        public UIComponent Parent { get { return parent; } }

        /// <summary>
        /// With needDisplay false only the state is recorded and nothing is requested; a later Show
        /// loads the instance.
        /// </summary>
        public void OnCreate(UIComponent parent, int count, bool needDisplay = true)
        {
            this.count = count;
            this.parent = parent;

            this.bShow = needDisplay;
            IDLength = parent.ID.Length;

            isNeeded = true;

            if (needDisplay)
            {
                if (pointInstance == null)
                {
                    pointInstance = UICompInstanceManager.Instance.RequestRes(screenTextID, UILoaded);
                }

                UpdateContent();

            }
        }

        //加载显示
        public void Show(int count)
        {
            this.count = count;
            bShow = true;
            isNeeded = true;

            if (pointInstance == null)
            {
                pointInstance = UICompInstanceManager.Instance.RequestRes(screenTextID, UILoaded);
            }

            UpdateContent();
        }

        //隐藏
        public void Hide()
        {
            // isNeeded stays true here, so a load still pending is kept but hidden by
            // UpdateShowAndHide.
            bShow = false;

            //回收后，将没有数据
            if (pointInstance != null)
            {
                Recycle();
            }
        }

        //重置位置
        public void ResetPosition()
        {
            //必须加载完毕
            if (!pointInstance.IsResLoaded)
            {
                return;
            }

            float parentScale = parent.transform.lossyScale.x;

            //父集缩放，未知原因，子集的缩放会叠加，无奈只能设置父集缩放
            pointInstance.SetParent(parent.transform);

            // Half the parent's size plus the offset scaled by the 720-based factor and the
            // parent's world scale; e.g. size (100,40), factor 1 and scale 1 give
            // (50,20)+(-10,-10) = (40,10).
            Vector2 _pos = parent.GetSize() * 0.5f + offset * UIRoot.ScaleFactorBaseOn720 * parentScale;
            pointInstance.SetLocalPosition(_pos);
        }

        //重置缩放
        public void ResetScale()
        {
            if (!pointInstance.IsResLoaded)
            {
                return;
            }

            //在此用这个是因为，parent.getsize受hd设备影响，导致获取数据偏大
            //当这个获取为Vector3.one是 这个没问题
            //如果比如0.333，当这种缩放放到新预设界面会被缩小，导致此异常
            Vector3 _localScale = Vector3.one;
            if (parent.transform != null)
            {
                _localScale = parent.transform.lossyScale;
            }

            pointInstance.SetGoScale(_localScale);
        }

        //------------------------------------内部实现---------------------

        //ui加载完毕回调
        private void UILoaded(string compName, UICompInstance compInstance)
        {
            if (!isNeeded)          //不需要就回收
            {
                UICompInstanceManager.Instance.Recycle(compInstance);
                return;
            }

            // The callback's instance replaces whatever RequestRes returned earlier.
            pointInstance = compInstance;

            UpdateContent();
        }

        private void UpdateContent()
        {
            if (pointInstance == null || !pointInstance.IsResLoaded)
            {
                return;
            }

            UpdateShowAndHide();

            if (bShow)
            {
                if (parent != null)
                {
                    ResetPosition();

                    ResetScale();
                }
                else
                {
                    Log.Invoke("红点父集找不不到");
                }

                // Zero or negative counts clear the text, leaving only the badge image.
                if (count > 0)
                {
                    pointInstance.SetTextByID(pointTextId, count.ToString());
                }
                else
                {
                    pointInstance.SetTextByID(pointTextId, string.Empty);
                }
            }
        }


        //显示隐藏
        private void UpdateShowAndHide()
        {
            if (bShow)
            {
                pointInstance.Show();
            }
            else
            {
                pointInstance.Hide();
            }
        }

        //销毁
        public void OnDestroy()
        {
            // A load that finishes after this finds isNeeded false and recycles its own instance
            // in UILoaded.
            Recycle();

            isNeeded = false;

            parent = null;
        }


        //回收
        private void Recycle()
        {
            if (pointInstance != null)
            {
                // Text is cleared and scale reset to one so the pooled instance carries neither
                // this badge's count nor its scale into its next use.
                pointInstance.SetTextByID(pointTextId, string.Empty);

                if (pointInstance != null)
                {
                    UICompInstanceManager.Instance.Recycle(pointInstance);
                }

                pointInstance.SetGoScale(Vector3.one);
                pointInstance = null;
            }
        }
    }
}
