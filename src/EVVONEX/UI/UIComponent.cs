/*
 * Base behaviour for UI elements: it lays out its RectTransform from a RectTransInfo whose
 * positions and sizes are fractions of UIRoot.screenHight, and tracks runtime moves as a
 * displacement from the original anchored position. Sprites are loaded through UIManager, with a
 * callback for sprites that arrive later. A linked ViewTrigger and a red point from
 * PointViewManager are kept in step with the element's position and visibility. InitRectTrans or
 * InitFullScreenRectTrans must run before the position, size and pivot methods, since they read
 * ebv. Visibility has two levels, shouldShow for the element and isViewShow for the owning view,
 * and Show, Hide, ShowView and HideView combine them.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    public class UIComponent : MonoBehaviour
    {
        protected string id;
        public string ID
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// Layout source; GetSize reads deltaSize from it, so it must be assigned before any size
        /// is computed.
        /// </summary>
        protected RectTransInfo rectTransInfo;
        public RectTransInfo RTransInfo
        {
            get { return rectTransInfo; }
        }

        public virtual bool IsFadeIn()
        {
            return false;
        }

        protected EUICompType compType;
        public EUICompType CurCompType
        {
            get
            {
                return compType;
            }
        }
        protected RawImage rawImage;
        protected Image image;
        /// <summary>
        /// The element's RectTransform, assigned only in InitRectTrans or InitFullScreenRectTrans;
        /// most positioning methods use it without a null check, GetRect being the exception.
        /// </summary>
        protected RectTransform ebv;
        /// <summary>
        /// True while the owning view is shown; Show only brings the red point back when this is
        /// also true.
        /// </summary>
        protected bool isViewShow;
        /// <summary>
        /// Anchored position computed from the layout info at init, the base that runtime
        /// displacements are measured from.
        /// </summary>
        protected Vector2 orgPos;
        /// <summary>
        /// Runtime displacement from orgPos, written by SetLocalGoPos, Set2DPos and ApplyAsInitPos,
        /// applied by SetToEnablePlace and cleared on layout and reuse.
        /// </summary>
        protected Vector2 cacheOffsetPos;
        public bool IsShouldShow
        {
            get { return shouldShow; }
        }

        private float orgAlpha;
        private Color targetImgColor;
        public ViewTrigger viewTrigger;
        /// <summary>
        /// Most recent sprite name requested, used by SetImageCallback to discard sprites that
        /// arrive for an older request.
        /// </summary>
        protected string targetImgName;
        protected string targetSubImgName;
        /// <summary>
        /// Whether a red point from PointViewManager is attached; it guards every Recycle, Hide and
        /// Show call made to the manager.
        /// </summary>
        protected bool isRedPointInUsed;
        /// <summary>
        /// Element-level visibility, kept separate from the view's and starting as true.
        /// </summary>
        protected bool shouldShow = true;
        protected ScaleDealer scaleDealer;
        private Image subImage;
        public bool IsElement
        {
            get;
            set;
        }

        protected void OnInit()
        {
            isRedPointInUsed = false;
        }

        protected void InitRectTrans(RectTransInfo transInfo)
        {
            // Must come first: GetSize further down reads rectTransInfo.deltaSize.
            rectTransInfo = transInfo;

            ebv = GetComponent<RectTransform>();
            Vector2 anchorMin = transInfo.anchorMin;
            Vector2 anchorMax = transInfo.anchorMax;
            // With a banner, anchors lying on one horizontal line get their x pulled inside the
            // side margins; anchors stretched vertically are left as they are.
            if (Config.hasBanner && anchorMin.y == anchorMax.y)
            {
                anchorMin = ClampBannerAnchor(anchorMin);
                anchorMax = ClampBannerAnchor(anchorMax);
            }
            ebv.anchorMin = anchorMin;
            ebv.anchorMax = anchorMax;
            ebv.pivot = transInfo.pivot;
            // Offsets are fractions of UIRoot.screenHight on both axes, so pos (0.1, -0.05) with
            // screenHight 1080 gives (108, -54).
            orgPos = GetOffset(transInfo.pos);
            // A fresh layout drops any earlier runtime displacement.
            cacheOffsetPos = Vector2.zero;
            ebv.anchoredPosition = orgPos;

            Vector2 size = GetSize();
            ebv.sizeDelta = size;
            ebv.eulerAngles = new Vector3(0, 0, transInfo.angle);
            ebv.localScale = new Vector3(transInfo.localScale.x, transInfo.localScale.y, 1);
        }

        /// <summary>
        /// Keeps anchor x within [offsetPercent, 1 - offsetPercent]; with offsetPercent 0.1, x 0.05
        /// becomes 0.1 and x 0.95 becomes 0.9, while y is untouched.
        /// </summary>
        Vector2 ClampBannerAnchor(Vector2 anchor)
        {
            float offsetPercent = Config.offsetPercent;
            float rightPercent = 1 - offsetPercent;
            if (anchor.x < offsetPercent)
            {
                anchor = new Vector2(offsetPercent, anchor.y);
            }
            if (anchor.x > rightPercent)
            {
                anchor = new Vector2(rightPercent, anchor.y);
            }

            return anchor;
        }

        //将一个区域与触发区域关联，可以实现多个区域触发一个效果
        public virtual void SetViewTrigger(ViewTrigger vt)
        {
            viewTrigger = vt;
        }

        //用于动态设置Offset
        //pos 运行时更改的Offset
        public void SetGoPos(Vector2 pos)
        {
            // The result is a world position made of pos plus orgPos and cacheOffsetPos, keeping
            // the current z; the trigger is moved to the same point. cacheOffsetPos is not changed
            // here, so repeated calls do not accumulate.
            float z = ebv.position.z;
            Vector2 result = pos + orgPos + cacheOffsetPos;
            ebv.position = new Vector3(result.x, result.y, z);
            SetTriggerPos(result);
        }

        public void SetLocalGoPos(Vector2 pos)
        {
            float z = ebv.position.z;
            Vector2 pivot = new Vector2(pos.x, pos.y);
            ebv.localPosition = new Vector3(pos.x, pos.y, z);
            // Records the new displacement relative to orgPos so that SetToEnablePlace later
            // restores this position rather than the original one.
            cacheOffsetPos = ebv.anchoredPosition - orgPos;
        }
        public Vector3 GetGo3DPos()
        {

            return ebv.position;
        }
        public void SetGo3DPos(Vector3 pos)
        {
            ebv.position = pos;
        }
        //区域全屏
        protected void InitFullScreenRectTrans()
        {
            // Anchors and pivot at zero with a size equal to the screen make the rect cover the
            // whole screen from its bottom-left origin.
            ebv = GetComponent<RectTransform>();
            ebv.anchorMin = Vector2.zero;
            ebv.anchorMax = Vector2.zero;
            ebv.pivot = Vector2.zero;
            ebv.position = Vector2.zero;
            ebv.sizeDelta = new Vector2(Screen.width, Screen.height);
            ebv.localScale = Vector3.one;
        }

        protected void InitRawImage()
        {
            rawImage = GetComponent<RawImage>();
            // Cleared so no earlier texture shows until a new one is assigned.
            rawImage.texture = null;
        }

        //设置图片
        protected void InitImage(ImageVO ivo)
        {
            string path = ivo.imageName;
            int id = ivo.contentID;
            if (id != 0)// id不为0的情况下，优先采用id为数据源对图进行加载
            {
                // If the table has no path for the id, imageName stays as the fallback.
                string p = UIIDTable.GetImagePathByID(id);
                if (p != null)
                {
                    path = p;
                }
            }
            image = GetComponent<Image>();
            Image.Type imgType = (Image.Type)ivo.imageType;
            image.type = imgType;
            if (imgType == Image.Type.Filled)
            {
                image.fillMethod = Image.FillMethod.Horizontal;
            }

            if (ivo.tinColor == new Color(0, 0, 0, 0))
            {//没有指定颜色就白色,不显示就隐藏
                ivo.tinColor = Color.white;
            }
            targetImgColor = ivo.tinColor;
            // targetImgColor is set before SetImage because SetImage and its callback apply it
            // once a sprite is available.
            SetImage(path);
        }
        /// <summary>
        /// Same colour defaulting as InitImage, but a non-zero contentID replaces normalImageName
        /// entirely: if the table has no path for that id, no sprite is set at all.
        /// </summary>
        protected void InitButtonImage(ButtonVO bvo)
        {
            if (bvo.tinColor == new Color(0, 0, 0, 0))
            {
                bvo.tinColor = Color.white;
            }
            targetImgColor = bvo.tinColor;
            image = GetComponent<Image>();
            image.type = (Image.Type)bvo.imageType;
            if (image.type == Image.Type.Filled)
            {
                image.fillMethod = Image.FillMethod.Horizontal;
            }

            if (bvo.contentID != 0)
            {
                SetImage(bvo.contentID);
            }
            else
            {
                SetImage(bvo.normalImageName);
            }
        }

        /// <summary>
        /// Unlike InitImage, an unset colour defaults to opaque black; the sprite goes to whatever
        /// image is already assigned, since this method does not fetch the Image component.
        /// </summary>
        protected void InitInputFieldImage(string name, Color col)
        {
            if (col == new Color(0, 0, 0, 0))
            {//没有指定颜色就黑色
                targetImgColor = new Color(0, 0, 0, 1);
            }
            else
            {
                targetImgColor = col;
            }
            SetImage(name);
        }

        public Vector2 GetPivot()
        {
            return ebv.pivot;
        }

        protected void SetTriggerPos(Vector2 pos)
        {
            if (viewTrigger != null)
            {
                Vector2 pivot = ebv.pivot;
                // Triggers are placed by their centre, so a non-centred pivot shifts pos by (0.5 -
                // pivot) times size: pivot (0, 0) with size (100, 50) adds (50, 25). Without a
                // trigger nothing happens.
                if (pivot != new Vector2(0.5f, 0.5f))
                {
                    Vector2 size = ebv.sizeDelta;
                    Vector2 result = pos + new Vector2((0.5f - pivot.x) * size.x, (0.5f - pivot.y) * size.y);
                    pos = result;
                }
                viewTrigger.Set2DPos(pos);
            }
        }


        protected void ActiveTrigger()
        {
            if (viewTrigger != null)
            {
                viewTrigger.Active();
            }
        }
        protected void DeActiveTrigger()
        {
            if (viewTrigger != null)
            {
                viewTrigger.DeActive();
            }
        }

        //百分比转换像素  
        public Vector3 GetOffset(Vector3 offsetPos)
        {
            // Both axes scale by screen height, which keeps proportions independent of the aspect
            // ratio; z passes through unchanged.
            float x = offsetPos.x * UIRoot.screenHight;
            float y = offsetPos.y * UIRoot.screenHight;
            Vector3 pos = new Vector3(x, y, offsetPos.z);
            return pos;

        }
        //获取参考位置
        private Vector3 GetRefPos(Vector2 refPercentPos)
        {
            float x = refPercentPos.x * UIRoot.screenHight;
            float y = refPercentPos.y * UIRoot.screenHight;
            Vector3 pos = new Vector3(x, y, 0);
            return pos;
        }

        //设置缩放
        public void SetScale(Vector3 scale)
        {
            // The scale dealer, if any, receives the same target before localScale is set
            // directly.
            if (scaleDealer != null)
            {
                scaleDealer.SetTargetScale(scale);
            }
            ebv.localScale = scale;
        }

        public Vector2 Get2DPos()
        {
            // A non-element converts anchoredPosition to screen pixels by adding the anchor point,
            // anchorMin times the screen size: anchorMin (0.5, 0) on 1920 by 1080 with
            // anchoredPosition (10, 20) gives (970, 20). An element reports its world position
            // instead.
            if (!IsElement)
            {
                Vector3 pos = ebv.anchoredPosition3D + new Vector3(ebv.anchorMin.x * Screen.width, ebv.anchorMin.y * Screen.height, 0);
                return new Vector2(pos.x, pos.y);
            }
            else
            {
                Vector2 pos = new Vector2(transform.position.x, transform.position.y);
                return pos;
            }
        }

        public void ApplyAsInitPos()
        {
            // Treats the current world position as the new baseline by storing its difference from
            // orgPos.
            Vector3 offset = ebv.position;
            cacheOffsetPos = new Vector2(offset.x, offset.y) - orgPos;
        }

        public virtual void Set2DPos(Vector2 pos)
        {
            Vector3 targetPos = new Vector3(pos.x, pos.y, ebv.position.z);
            // Inverse of Get2DPos: the anchor offset is subtracted to get anchoredPosition, z
            // keeps the current world z, and the resulting displacement is recorded.
            ebv.anchoredPosition3D = targetPos - new Vector3(ebv.anchorMin.x * Screen.width, ebv.anchorMin.y * Screen.height, 0);
            cacheOffsetPos = ebv.anchoredPosition - orgPos;
        }

        public virtual void Set2DOffsetPos(Vector2 offsetPos)
        {
            // offsetPos is relative to the current world position.
            Vector2 presetPos = new Vector2(ebv.position.x, ebv.position.y);
            Set2DPos(offsetPos + presetPos);
        }

        public virtual Rect GetRect()
        {
            // Before layout there is no RectTransform, so an empty rect is returned.
            if (ebv == null)
            {
                return new Rect();
            }
            if (!IsElement)
            {
                Vector2 pos = Get2DPos();
                Vector2 size = GetSize();
                Vector2 pivot = GetPivot();
                Vector2 scale = GetScale();
                // Pivot and scale place the rect around pos: pos (200, 100), size (100, 50), scale
                // 1 and pivot (0.5, 0.5) give min (150, 75) and a 100 by 50 rect.
                Vector2 min = new Vector2(pos.x - size.x * scale.x * pivot.x, pos.y - size.y * scale.y * pivot.y);
                Vector2 max = new Vector2(pos.x + size.x * scale.x * (1 - pivot.x), pos.y + size.y * scale.y * (1 - pivot.y));
                return new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
            }
            else
            {
                //无pivot设置
                Vector2 pos = new Vector2(transform.position.x, transform.position.y);
                Vector2 size = GetSize();
                // Centred on the world position, with pivot and scale ignored.
                Rect rect = new Rect(pos.x - size.x * 0.5f, pos.y - size.y * 0.5f, size.x, size.y);
                return rect;
            }
        }

        public Vector2 GetScale()
        {
            return new Vector2(transform.localScale.x, transform.localScale.y);
        }

        public virtual Vector2 GetSize()
        {
            // A zero deltaSize yields zero; otherwise both axes scale by screen height, so (0.1,
            // 0.05) at 1080 gives (108, 54).
            if (rectTransInfo.deltaSize != Vector2.zero)
            {
                float xs = rectTransInfo.deltaSize.x * UIRoot.screenHight;
                float ys = rectTransInfo.deltaSize.y * UIRoot.screenHight;
                return new Vector2(xs, ys);
            }
            return Vector2.zero;
        }


        public void SetAlpha(float alpha)
        {
            // Only the first present of rawImage, image and subImage is changed, and its rgb is
            // kept.
            if (rawImage != null)
            {
                Color temp = rawImage.color;
                rawImage.color = new Color(temp.r, temp.g, temp.b, alpha);
            }
            else if (image != null)
            {
                Color temp = image.color;
                image.color = new Color(temp.r, temp.g, temp.b, alpha);
            }
            else if (subImage != null)
            {
                Color temp = subImage.color;
                subImage.color = new Color(temp.r, temp.g, temp.b, alpha);
            }
        }

        public virtual void ChangeBlinkState(bool isActive)
        {
        }
        public void SetImage(string name)
        {
            // With no name the current sprite stays and only the target colour is applied.
            if (String.IsNullOrEmpty(name))
            {
                if (image != null)
                {
                    image.color = targetImgColor;
                }
                return;
            }
            if (image != null)
            {
                // Recorded before the lookup so that a sprite delivered later through
                // SetImageCallback can be checked against the latest request.
                targetImgName = name;
                Sprite sp = UIManager.Instance.GetSpriteByName(name, SetImageCallback);
                if (sp != null)
                {
                    image.sprite = sp;
                    image.color = targetImgColor;
                }
                else
                {
                    // Hidden through alpha until a sprite is supplied; the callback then applies
                    // targetImgColor, alpha included.
                    SetAlpha(0);
                }
            }
        }

        void SetImageCallback(Sprite sp)
        {
            if (image != null)
            {
                if (sp != null)
                {
                    string spName = sp.name;
                    // A late sprite is kept only if the latest requested name ends with its name,
                    // so a request for 'common/btn_ok' accepts sprite 'btn_ok', while after a
                    // switch to another name the stale sprite is dropped.
                    if (!targetImgName.EndsWith(spName))
                    {//指向变更则舍弃
                        return;
                    }

                    image.sprite = sp;
                    image.color = targetImgColor;
                }
                else
                {
                    // For a missing sprite, the element's sibling index is looked up for the log
                    // message, which reports it counting from 1, and the image is hidden.
                    int insID = -1;
                    for (int i = 0; i < transform.parent.childCount; i++)
                    {
                        if (transform.parent.GetChild(i) == transform)
                        {
                            insID = i;
                        }
                    }
                    CustomDebug.Log(transform.parent.name + "下的第" + (insID + 1) + "个原件需要的精灵：" + name + "找不到");
                    SetAlpha(0);
                }
            }
        }

        //设置Image内部子Image的图
        public void SetSubImage(Image img, int id)
        {
            if (img != null)
            {
                // The sub image's own colour becomes the target; a zero alpha is raised to 1 once
                // a sprite is found so the image does not stay invisible.
                targetImgColor = img.color;
                subImage = img;
                string path = UIIDTable.GetImagePathByID(id);
                if (path != null)
                {
                    // Stored for the same stale-sprite check that targetImgName serves.
                    targetSubImgName = path;
                    Sprite sp = UIManager.Instance.GetSpriteByName(path, SetSubImageCallback);
                    if (sp != null)
                    {
                        img.sprite = sp;
                        if (targetImgColor.a == 0)
                        {
                            targetImgColor = new Color(targetImgColor.r, targetImgColor.g, targetImgColor.b, 1);
                        }
                        img.color = targetImgColor;
                    }
                    else
                    {
                        SetAlpha(0);
                    }
                }
            }
        }

        void SetSubImageCallback(Sprite sp)
        {
            if (sp != null)
            {
                string spName = sp.name;
                if (!targetSubImgName.EndsWith(spName))
                {//指向变更则舍弃
                    return;
                }

                subImage.sprite = sp;
                if (targetImgColor.a == 0)
                {
                    targetImgColor = new Color(targetImgColor.r, targetImgColor.g, targetImgColor.b, 1);
                }
                subImage.color = targetImgColor;
            }
            else
            {
                SetAlpha(0);
            }
        }

        //也可以重置Image的Sprite
        public void SetImage(Sprite sprite)
        {
            if (image != null)
            {
                // Sets the sprite directly and leaves colour and targetImgName untouched, so a
                // pending SetImageCallback for the current name can still replace it.
                image.sprite = sprite;
            }
        }

        //图片通过UIIDTable取Path
        public void SetImage(int id)
        {
            // Ids without a path are ignored and the current image stays as it is.
            string path = UIIDTable.GetImagePathByID(id);
            if (path != null)
            {
                SetImage(path);
            }
        }

        //设置颜色
        public virtual void SetColor(Color color)
        {
        }


        //设置角度
        public virtual void SetAngle(Vector3 angle)
        {
            transform.localEulerAngles = angle;
        }

        public virtual void SetAngle(float angle)
        {
            // Only z changes; the x and y rotations are kept.
            Vector3 euler = transform.localEulerAngles;
            euler.z = angle;
            transform.localEulerAngles = euler;
        }

        //显示红点
        public void ShowPoint()
        {
            ShowPoint(0);
        }

        public void ShowPoint(int count)
        {
            // The manager gets the count and the current view visibility; ShowPoint() uses a count
            // of 0.
            PointViewManager.Instance.CreatePoint(this, count, isViewShow);
            isRedPointInUsed = true;
        }

        //隐藏红点,目前处理方式是取消红点挂接，而不是依然保留挂接并设置显示不显示，这是为了节约性能（10000个元件时影响就比较明显了）
        public void HidePoint()
        {
            // Guarded so that repeated calls recycle the point only once.
            if (isRedPointInUsed)
            {
                PointViewManager.Instance.Recycle(this);
                isRedPointInUsed = false;
            }
        }

        //改变ui元件的状态，包括是否不显示，放大缩小等
        public virtual void ChangeState(int stateID)
        {
        }
        //特殊处理，用于在循环看是否需要特殊处理，返回true则回调
        public virtual bool OnLateProcess()
        {
            return false;
        }

        protected static string defaultMatName = "Default UI Material";

        public virtual void OnReset()
        {
            // Recycle runs before reuse, so the red point and scale state are cleared before the
            // element is repositioned and shown.
            OnRecycle();
            OnReuse();
        }
        //回收时调用,清空数据
        public virtual void OnRecycle()
        {
            if (isRedPointInUsed)
            {
                PointViewManager.Instance.Recycle(this);
                isRedPointInUsed = false;
            }
            if (scaleDealer != null)
            {
                scaleDealer.Reset();
            }
        }

        //重用时
        public virtual void OnReuse()
        {
            // Restores the layout position and drops runtime displacements, then shows the
            // element.
            ebv.anchoredPosition = orgPos;
            cacheOffsetPos = Vector2.zero;
            Show();
        }

        //回收和销毁区别在于先进行Recycle
        public virtual void Destroy()
        {
        }

        public virtual void OnPressDown()
        {
        }

        public virtual void OnMove()
        {
        }

        public virtual void OnReleaseUp()
        {
        }

        //Press状态下结束对一个区域的点击，等于rollout
        public virtual void OnCancel()
        {
        }

        //View隐藏时调用,设为置灰或不激活
        public virtual void Hide()
        {
            // Hides the red point but keeps it attached, unlike HidePoint.
            shouldShow = false;
            if (isRedPointInUsed)
            {
                PointViewManager.Instance.Hide(this);
            }
        }

        //激活元件
        public virtual void Show()
        {
            shouldShow = true;
            // The red point reappears only when the view is also visible.
            if (isRedPointInUsed && isViewShow)
            {
                PointViewManager.Instance.Show(this);
            }
        }

        protected void OnAfterShow()
        {
        }

        //View被隐藏时调用,设置为置灰
        public virtual void HideView()
        {
            isViewShow = false;
            // Hide clears shouldShow, so the earlier value is saved and restored. Components
            // without an ID are reset to true, so ShowView always shows them again, while
            // components with an ID stay hidden if they were hidden before.
            bool isShow = shouldShow;
            Hide();

            if (String.IsNullOrEmpty(ID))
            {
                shouldShow = true;
            }
            else
            {
                shouldShow = isShow;
            }
        }

        //View显示时调用，正常显示
        public virtual void ShowView()
        {
            isViewShow = true;
            // Elements hidden on their own stay hidden when the view returns.
            if (shouldShow)
            {
                Show();
            }
        }

        //获取同样ID字段的Trigger
        public virtual ViewTrigger FindTriggerInListOrQueueWithSameID(string id)
        {
            return null;
        }

        //由UIComponent管理引导状态
        public virtual void ChangeElementGuideState(bool isActive)
        {
        }

        protected void SetToDisablePlace(RectTransform rt = null)
        {
            // Moves the transform to world (-2000, -2000), off screen, keeping its z; when rt is
            // given, rt is moved, but the z still comes from this component's transform.
            Vector3 disablePlace = Vector3.one * (-2000);
            if (rt == null)
            {
                transform.position = new Vector3(disablePlace.x, disablePlace.y, transform.position.z);
            }
            else
            {
                rt.transform.position = new Vector3(disablePlace.x, disablePlace.y, transform.position.z);
            }
        }
        protected void SetToEnablePlace(RectTransform rt = null)
        {
            if (rt == null)
            {
                // Restores the layout position plus any recorded runtime displacement.
                ebv.anchoredPosition = orgPos + cacheOffsetPos;
            }
            else
            {
                rt.anchoredPosition = orgPos + cacheOffsetPos;
            }
        }

        //遮罩处理，可能跟分层有冲突
        protected void HideMask()
        {
        }

        protected void ShowMask()
        {
        }

        //设置材质值
        public void SetMaterialValue(string name, float value)
        {
            if (image != null)
            {
                Material mat = image.material;
                // Properties the material lacks are skipped without error.
                if (mat.HasProperty(name))
                {
                    mat.SetFloat(name, value);
                }
            }
        }
        //用户查找子原件

        public virtual UICompInstance FindSubComp(string name, int order)
        {
            return null;
        }

        public virtual void SetNativeSize()
        {
            if (image != null)
            {
                image.SetNativeSize();
            }
        }
    }
}
