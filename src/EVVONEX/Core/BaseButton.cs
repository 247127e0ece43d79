/*
 * Builds a button from a ButtonView and its ButtonVO. The constructor places the container's
 * children from the VO's stored rect data and gives MaskImages their own material copies. It also
 * hides the first child's image by zeroing its alpha and rescales the text font to the button
 * height. Later calls toggle the text and main image and write a quality value into the first mask
 * material's "_Float0" float. OnRecycle resets "_StencilComp" on the copied materials. Subclasses
 * can override the empty icon and lifecycle hooks.
 */
using EVVONEX.UI;
using UnityEngine;
using UnityEngine.UI;

namespace EVVONEX.Core
{
    public class BaseButton
    {
        protected ButtonVO bvo;
        protected ButtonView buttonView;
        protected Transform transform; //容器
        protected RectTransform[] childTrans; //内容的位置
        /// <summary>
        /// MaskImage components found anywhere under the container; index 0 is the one SetBgText
        /// writes to.
        /// </summary>
        protected MaskImage[] imgs;
        protected Image mainImage;
        /// <summary>
        /// Per-button material copies, parallel to imgs by index; slots after the point where the
        /// copy loop stops stay null.
        /// </summary>
        protected Material[] mats;
        protected Text textComp;

        /// <summary>
        /// The init steps all read transform, so buttonView must be assigned first; InitMats also
        /// needs at least one child for GetChild(0).
        /// </summary>
        public BaseButton(ButtonView bv, ButtonVO bvo) //构造新建
        {
            this.bvo = bvo;
            this.buttonView = bv;
            this.transform = buttonView.transform;
            InitChildRectTrans();
            InitMats();
            this.InitText();
        }

        void InitChildRectTrans()
        {
            var rectTransInfoArr = bvo.childsTransInfo;
            // Layout runs only with two or more entries. Entry i is applied to child i, so the
            // container needs at least that many children. Every child gets the same sizeDelta
            // from buttonView.GetSize, and its position comes from the view's offset for the
            // entry's stored pos.
            if (rectTransInfoArr != null && rectTransInfoArr.Length > 1)
            {
                var childCount = rectTransInfoArr.Length;
                childTrans = new RectTransform[childCount];
                for (int i = 0; i < childCount; i++)
                {
                    var comp = rectTransInfoArr[i];
                    Transform childTran = transform.GetChild(i);
                    var rectChildRectTran = childTran.GetComponent<RectTransform>();
                    if (rectChildRectTran == null)
                    {
                        // A child without a RectTransform leaves its slot in childTrans null.
                        continue;
                    }
                    childTrans[i] = rectChildRectTran;
                    rectChildRectTran.anchorMin = comp.anchorMin;
                    rectChildRectTran.anchorMax = comp.anchorMax;
                    rectChildRectTran.pivot = comp.pivot;
                    rectChildRectTran.position = buttonView.GetOffset(comp.pos);
                    var s = buttonView.GetSize();
                    rectChildRectTran.sizeDelta = s;
                    rectChildRectTran.eulerAngles = new Vector3(0, 0, comp.angle);
                    rectChildRectTran.localScale = new Vector3(comp.localScale.x, comp.localScale.y, 1);
                }
            }

        }
        void InitMats()
        {
            Transform tran0 = transform.GetChild(0);
            mainImage = tran0.GetComponent<Image>();
            if (mainImage != null)
            {
                var c = mainImage.color;
                // The first child's image keeps its RGB but becomes fully transparent.
                mainImage.color = new Color(c.r, c.g , c.b, 0);
            }
            imgs = transform.GetComponentsInChildren<MaskImage>();
            if (imgs != null && imgs.Length > 0)
            {
                mats = new Material[imgs.Length];
                for (int i = 0; i < imgs.Length; i++)
                {
                    var img = imgs[i];
                    var comp = img.material;
                    // The loop stops at the first image whose material has no name or is named
                    // defaultMatName. That image and every later one keep their shared material
                    // and null slots in mats.
                    if (string.IsNullOrEmpty(comp.name) || comp.name == defaultMatName)
                    {
                       break;
                    }
                    // Copying gives this button its own material, so SetFloat calls here and in
                    // OnRecycle do not reach other objects sharing the original.
                    var mat = new Material(comp);
                    img.material = mat;
                    mats[i] = mat;
                }
            }
        }

        void InitText()
        {
            textComp = transform.GetComponentInChildren<Text>();
            if (textComp == null)
            {
                return;
            }
            // UIRoot.ScaleFactorBaseOn720 cancels out, so the result is fontSize × height / 85,
            // truncated to int: a 30-point font on a button 170 high becomes 60.
            float x = buttonView.GetSize().y/ (UIRoot.ScaleFactorBaseOn720*85);
            int newSize = (int)(textComp.fontSize * UIRoot.ScaleFactorBaseOn720 * x);
            textComp.fontSize = newSize;
            // Capping best-fit at the new size keeps auto-resized text from growing past it.
            textComp.resizeTextMaxSize = newSize;
        }

        public virtual void SetItemIcon(int[] iconPorps)
        {
        }
        public virtual void SetText(string textContent)
        {
            if (textComp != null)
            {
                // Null or empty text disables the Text component as well as clearing it.
                if (!string.IsNullOrEmpty(textContent))
                {
                    textComp.enabled = (true);
                    textComp.text = (textContent);
                }
                else
                {
                    textComp.enabled = (false);
                    textComp.text = string.Empty;
                }
            }
        }


        public virtual void SetItemIconSelected(int selectedProp)
        {
        }

        public virtual void SetMainText(int id)
        {
            // Id 0 hides the main image and resets the background through SetBgText(0); any other
            // id shows the image and lets the view set it through SetSubImage.
            if (id != 0)
            {
                if (mainImage != null)
                {
                    mainImage.enabled = (true);
                    buttonView.SetSubImage(mainImage, id);
                }
            }
            else
            {
                if (mainImage != null)
                {
                    mainImage.enabled = (false);
                }
                SetBgText(0);
            }

        }

        public virtual void SetBgText(int quality)
        {
            if (imgs != null)
            {
                int newQuality = quality;
                // Traced mapping: 0 becomes 8, 1–6 shift down by one (1 to 0, 6 to 5), 100 becomes
                // 6, and anything else, including 7 and negatives, passes unchanged.
                if (quality == 0)
                {
                    newQuality = 8;
                }else if (quality > 0 && quality < 7)
                {
                    newQuality = quality - 1;
                }
                else if (quality == 100) //橙色
                {
                    newQuality = 6;
                }
                else
                {
                    newQuality = quality;
                }
                // Writes to the first MaskImage's material, which is this button's own copy when
                // InitMats copied it.
                imgs[0].material.SetFloat("_Float0", newQuality);
            }
        }


        public virtual void OnReuse()
        {
        }

        public virtual void OnRecycle()
        {
            if (mats == null)
            {
                return;
            }
            for (int i = 0; i < mats.Length; i++)
            {
                var material = mats[i];
                // Skips null slots left by the copy loop and materials whose shader lacks the
                // property.
                if (material != null && material.HasProperty("_StencilComp"))
                {
                    material.SetFloat("_StencilComp", 0);
                }
            }
        }


        public virtual void OnReset() //资源释放
        { 
        }



        /// <summary>
        /// Compared against material names in InitMats to end the copying.
        /// </summary>
        protected static string defaultMatName = "Default UI Material";
    }
}
