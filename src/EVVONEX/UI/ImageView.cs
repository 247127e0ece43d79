/*
 * Drives an Image described by an ImageVO. Init sets up the transform and image and, for named
 * materials, a per-instance material copy whose shader properties are filled from the VO. Later
 * setters change fill, color, rotation or shader values; SetPercentSize also feeds a
 * MatLerpDealer, which Update ticks while the component is shown and the image is enabled. Show,
 * Hide, reuse and recycle move the object between its enabled and disabled placement and toggle
 * its trigger. Each shader property is written only when the material declares it.
 */
using UnityEngine;
using UnityEngine.UI;
using EVVONEX.Core;
using System.Collections.Generic;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
    public class ImageView : UIComponent
    {
        public ImageVO bvo;
        public Image imageComp;
        public Material imageMat;
        /// <summary>
        /// Created only for the material named "mat_uibloodmat"; otherwise it stays null and
        /// SetPercentSize sets the value without starting a lerp.
        /// </summary>
        MatLerpDealer matLerpDealer = null;
        private Dictionary<int, string> registSendCommandDic;
        public string ViewID
        {
            get
            {
                return bvo.buttonID;
            }
        }

        public void Init(ImageVO bvo)
        {
            compType = EVVONEX.Core.EUICompType.ImageView;
            this.bvo = bvo;
            this.id = bvo.buttonID;

            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);
            InitImage(bvo);
            InitMat(bvo.matVO);

            this.FadeIn();
        }

        void FadeIn()
        {
        }

        public override void OnReuse()
        {
            base.OnReuse();
            this.SetToEnablePlace();
            FadeIn();
        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            this.SetToDisablePlace();
            this.DeActiveTrigger();
        }

        void InitMat(MatVO matVo)
        {
            // Exits early when there is no image, or when the VO names no material or the default
            // one; imageMat then stays null and the shared material is untouched.
            if (image == null)
            {
                return;
            }
            if (string.IsNullOrEmpty(matVo.matName) || matVo.matName == defaultMatName)
            {
                return;
            }
            Material material = image.material;
            // A copy is assigned, so later property writes affect only this image and not others
            // sharing the source material.
            Material newMaterial = new Material(material);
            image.material = newMaterial;
            imageMat = newMaterial;
            // Chooses which VO values feed which shader properties by the name of the new
            // material.
            if (newMaterial.name == "mat_uibloodmat")
            {

                matLerpDealer = new MatLerpDealer(imageMat);

                if (imageMat.HasProperty("_Color0"))
                {
                    imageMat.SetColor("_Color0", matVo.color0);
                }
                if (imageMat.HasProperty("_Color1"))
                {
                    imageMat.SetColor("_Color1", matVo.color1);
                }
                if (imageMat.HasProperty("_Color2"))
                {
                    imageMat.SetColor("_Color2", matVo.color2);
                }
                if (imageMat.HasProperty("_Color3"))
                {
                    imageMat.SetColor("_Color3", matVo.color3);
                }
                if (imageMat.HasProperty("_Float0"))
                {
                    imageMat.SetFloat("_Float0", matVo.float0);
                }
                if (imageMat.HasProperty("_Float1"))
                {
                    imageMat.SetFloat("_Float1", matVo.float1);
                }
                if (imageMat.HasProperty("_Float2"))
                {
                    imageMat.SetFloat("_Float2", matVo.float2);
                }
                if (imageMat.HasProperty("_Float3"))
                {
                    imageMat.SetFloat("_Float3", matVo.float3);
                }
            }
            else if (newMaterial.name == "mat_uipanelmat")
            {
                // For "mat_uipanelmat" only three colors come from the VO; _Float0 and _Float1
                // receive the RectTransform's width and height instead.
                if (imageMat.HasProperty("_Color0"))
                {
                    imageMat.SetColor("_Color0", matVo.color0);
                }
                if (imageMat.HasProperty("_Color1"))
                {
                    imageMat.SetColor("_Color1", matVo.color1);
                }
                if (imageMat.HasProperty("_Color2"))
                {
                    imageMat.SetColor("_Color2", matVo.color2);
                }
                if (imageMat.HasProperty("_Float0"))
                {
                    imageMat.SetFloat("_Float0", this.ebv.sizeDelta.x);
                }
                if (imageMat.HasProperty("_Float1"))
                {
                    imageMat.SetFloat("_Float1", this.ebv.sizeDelta.y);
                }
            }
            else
            {
                // Any other named material gets all four colors and all four floats from the VO.
                if (imageMat.HasProperty("_Color0"))
                {
                    imageMat.SetColor("_Color0", matVo.color0);
                }
                if (imageMat.HasProperty("_Color1"))
                {
                    imageMat.SetColor("_Color1", matVo.color1);
                }
                if (imageMat.HasProperty("_Color2"))
                {
                    imageMat.SetColor("_Color2", matVo.color2);
                }
                if (imageMat.HasProperty("_Color3"))
                {
                    imageMat.SetColor("_Color3", matVo.color3);
                }
                if (imageMat.HasProperty("_Float0"))
                {
                    imageMat.SetFloat("_Float0", matVo.float0);
                }
                if (imageMat.HasProperty("_Float1"))
                {
                    imageMat.SetFloat("_Float1", matVo.float1);
                }
                if (imageMat.HasProperty("_Float2"))
                {
                    imageMat.SetFloat("_Float2", matVo.float2);
                }
                if (imageMat.HasProperty("_Float3"))
                {
                    imageMat.SetFloat("_Float3", matVo.float3);
                }
            }

            // Receives width divided by height, for example 300 by 150 gives 2; a zero height
            // makes this float division infinite or NaN.
            if (imageMat.HasProperty("_Float10"))
            {        
                imageMat.SetFloat("_Float10", this.ebv.sizeDelta.x / this.ebv.sizeDelta.y);
            }
        }

        /// <summary>
        /// Reads the old _Float1 first so a lerp can run from old to new, for example from 0.8 to
        /// 0.5, and then sets the target value immediately. Nothing happens without a per-instance
        /// material.
        /// </summary>
        public void SetPercentSize(float percent)
        {
            if (imageMat != null)
            {
                if (imageMat.HasProperty("_Float1"))
                {
                    float oldValue = imageMat.GetFloat("_Float1");
                    if (oldValue != percent && matLerpDealer != null)
                    {
                        matLerpDealer.ChangeTarget(oldValue, percent);
                    }
                    imageMat.SetFloat("_Float1", percent);
                }
            }
        }

        public void SetLocalPercent(float percent)
        {
            // Switches the image to radial fill on every call; fillAmount is kept by Unity within
            // 0 to 1.
            if (image != null)
            {
                image.type = Image.Type.Filled;
                image.fillMethod = Image.FillMethod.Radial360;
                image.fillAmount = percent;
            }
        }

        public void SetLocalPercent180(float percent)
        {
            // Same as SetLocalPercent but with a half-circle fill.
            if (image != null)
            {
                image.type = Image.Type.Filled;
                image.fillMethod = Image.FillMethod.Radial180;
                image.fillAmount = percent;
            }
        }

        public override void Set2DPos(Vector2 pos)
        {
            // Keeps the trigger at the same position as the image.
            base.Set2DPos(pos);
            this.SetTriggerPos(pos);
        }

        public void SetOffset(float offset)
        {
            // Writes whatever material the image currently has, which is the per-instance copy
            // only when InitMat made one.
            Material material = this.image.material;
            if (material.HasProperty("_Float1"))
            {
                material.SetFloat("_Float1", offset);
            }
        }

        public void SetSpeed(float speed)
        {
            Material material = this.image.material;
            if (material.HasProperty("_Float2"))
            {
                material.SetFloat("_Float2", speed);
            }
        }

        public void SetLerpFrontColor(Color topColor, Color mainColor, Color downColor)
        {
            // Affects only a per-instance material; it does nothing before InitMat has made a
            // copy.
            if (imageMat != null)
            {
                if (imageMat.HasProperty("_Color0"))
                {
                    imageMat.SetColor("_Color0", topColor);
                }
                if (imageMat.HasProperty("_Color1"))
                {
                    imageMat.SetColor("_Color1", mainColor);
                }
                if (imageMat.HasProperty("_Color2"))
                {
                    imageMat.SetColor("_Color2", downColor);
                }
            }
        }

        public void SetLerpBackColor(Color color)
        {
            if (imageMat != null)
            {
                if (imageMat.HasProperty("_Color3"))
                {
                    imageMat.SetColor("_Color3", color);
                }
            }
        }

        void Update()
        {
            if (!IsShouldShow)
            {
                return;
            }

            // The lerp advances only while the image exists and is enabled, so a disabled image
            // pauses its animation.
            if (image == null || !image.enabled)
            {
                return;
            }
            if (matLerpDealer != null)
            {
                matLerpDealer.Update();
            }
        }

        public void SetAngle(float angle)
        {
            // Sets an absolute world rotation about z, replacing any x and y rotation.
            this.image.transform.eulerAngles = new Vector3(0, 0, angle);
        }

        public override void SetColor(Color col)
        {
            image.color = col;
        }

        public void SetColorByString(string str)
        {
            Color color;
            // Accepts HTML-style strings such as "#FF0000" or "red"; unparseable input leaves the
            // color unchanged.
            if (ColorUtility.TryParseHtmlString(str, out color))
            {
                this.SetColor(color);
            }
        }

        public override void Show()
        {
            base.Show();
            if (this.isViewShow)
            {
                // Placement, trigger and fade run only when base.Show left the view visible.
                this.SetToEnablePlace();
                this.ActiveTrigger();
                FadeIn();
            }
        }

        public override void Hide()
        {
            base.Hide();
            // Hide always moves the object to its disabled placement and deactivates the trigger.
            this.SetToDisablePlace();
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

        public void SetSizeDelta(Vector2 size)
        {
            if (this.ebv != null)
            {
                this.ebv.sizeDelta = size;
            }
        }

        public GameObject GetGameObject()
        {
            return this.gameObject;
        }

        public override Rect GetRect()
        {
            return base.GetRect();
        }
        
        public Vector3 GetPosition()
        {
            return this.transform.position;
        }
    }
}
