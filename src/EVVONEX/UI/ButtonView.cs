/*
 * A pooled UI button view. Init reads a ButtonVO, maps its componentTypeName to a button kind, and
 * either hands icon work to an ItemButton or RuneButton or sets up its own image, a per-instance
 * material copy and text. Press, release and cancel toggle _Float1, or scale the transform when
 * there is no material copy. SetMatValue is the path through which material floats change here,
 * and each call re-derives a ButtonStatus that recolours text and outline. Show, Hide and the pool
 * hooks move the view between enable and disable places and switch its trigger, while Update
 * drives the scale-in and the Btn1/Btn2 blink.
 */
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.Core;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
	public class ButtonView : UIComponent
	{
        public ButtonVO bvo;

        /// <summary>
        /// The per-instance copy made in InitMat. When null, state is tracked in btnStatus instead
        /// and shown by swapping sprites and scaling.
        /// </summary>
        public Material imageMat;
        public Material subMat;

        public Text textComp;

		public Outline outLineComp;
        private UnityEngine.UI.Image[] subImages;

        private EBtnType curBtnType;

        private BaseButton baseButton;

        /// <summary>
        /// Index i names _Float i. Index 0 carries the grey, disabled and transparent values and
        /// index 1 the pressed, selected and blink values. SetButtonStyleProp indexes this by
        /// position, so its arrays may hold at most seven entries.
        /// </summary>
        private string[] matFPropNames = new string[]{ "_Float0","_Float1","_Float2","_Float3", "_Float4", "_Float5", "_Float6"};
        /// <summary>
        /// Marker inside a style array meaning "leave this float as it is". It is compared exactly,
        /// so only -10000 itself is skipped.
        /// </summary>
        private const float unUsedFloat = -10000;

        private bool startBlink;
        /// <summary>
        /// The last derived status. IsInDisableState falls back to it when there is no usable
        /// material value.
        /// </summary>
        private ButtonStatus btnStatus;

        /// <summary>
        /// Order matters: SetButtonType must set curBtnType before the switch. Item and rune kinds
        /// skip InitButtonImage, InitMat and InitButtonText, so imageMat is never assigned here for
        /// them. An unrecognized type name leaves curBtnType as SetButtonType found it. The scale
        /// helper is created last so that FadeIn has something to start.
        /// </summary>
        public void Init(ButtonVO bvo)
        {
            
            this.bvo = bvo;
            this.id = bvo.buttonID;

            this.btnStatus = ButtonStatus.none;
            string typeName = bvo.componentTypeName;

            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);
                       
            SetButtonType(typeName);

            switch (curBtnType)
            {
                case EBtnType.Btn3: baseButton = new ItemButton(this,bvo);
                    break;
                case EBtnType.Btn8: baseButton = new RuneButton(this, bvo);
                    break;
                default:
                    InitButtonImage(bvo);
                    InitMat(bvo.matVO);
                    InitButtonText();
                    break;
            }
            
            startBlink = false;
                        
            scaleDealer = new ScaleDealer(this.gameObject);

            FadeIn();
        }

        private void FadeIn()
        {
            if (scaleDealer != null)
            {
                scaleDealer.StartScale();
            }
        }
        /// <summary>
        /// True only while a scale helper exists and reports it is running.
        /// </summary>
        public override bool IsFadeIn()
        {
            if (scaleDealer == null)
            {
                return false;
            }

            if (scaleDealer.IsRunning)
            {
                return true;
            }

            return false;
        }

		/// <summary>
		/// Reuse clears the blink and restarts the scale-in, so a pooled button does not keep its
		/// previous animation.
		/// </summary>
		public override void OnReuse ()
		{
            base.OnReuse();
            if (baseButton != null)
            {
                baseButton.OnReuse();
            }
            
			this.SetToEnablePlace ();

			this.ActiveTrigger ();

            startBlink = false;

            FadeIn();
		}
		
		public override void OnReset ()
		{
			this.SetToEnablePlace ();

			this.ActiveTrigger ();

            if (baseButton != null)
            {
                baseButton.OnReset();
            }
		}

        /// <summary>
        /// ResetBtn runs before the move to the disable place, so a button recycled while pressed
        /// comes back unpressed at its layout scale.
        /// </summary>
        public override void OnRecycle()
        {
            base.OnRecycle();
            if (baseButton != null)
            {
                baseButton.OnRecycle();
            }

            this.ResetBtn();

            this.SetToDisablePlace();

            this.DeActiveTrigger();

            if (scaleDealer != null)
            {
                scaleDealer.Reset();
            }
        }

        public string ViewID
        {
            get
            {
                return bvo.buttonID;
            }
        }

		/// <summary>
		/// Moves the trigger along with the view so input lands where the button is drawn.
		/// </summary>
		public override void Set2DPos (Vector2 pos)
		{
			base.Set2DPos (pos);
			
			if (viewTrigger != null) 
			{
				viewTrigger.Set2DPos (pos);
			}
		}

        /// <summary>
        /// Btn5 ignores press input entirely. Pressing writes 1 to _Float1. With no material copy,
        /// kinds other than Btn1 and Btn2 grow to 1.2 times their layout scale; for example,
        /// (1,1,1) becomes (1.2,1.2,1.2) until ResetBtn restores it.
        /// </summary>
        public override void OnPressDown()
        {
            if (curBtnType == EBtnType.Btn5)
            {
                return;
            }

            this.SetMatValue(matFPropNames[1], 1);

            if (imageMat == null)
            {
                switch (curBtnType)
                {
                    case EBtnType.Btn1:
                    case EBtnType.Btn2:
                        break;
                    default:
                        this.transform.localScale = bvo.rTransInfo.localScale * 1.2f;

                        break;
                }
            }
        }

        /// <summary>
        /// Release undoes the press look and then plays the click sound. OnCancel does the same
        /// without sound.
        /// </summary>
        public override void OnReleaseUp()
        {
            if (curBtnType == EBtnType.Btn5)
            {
                return;
            }
            ResetBtn();
            
            this.PlaySound();
        }

        public override void OnCancel()
        {
            if (curBtnType == EBtnType.Btn5)
            {
                return;
            }
          ResetBtn();
        }

        private void ResetBtn()
        {
            this.SetMatValue(matFPropNames[1], 0);

            if (imageMat == null)
            {
                switch (curBtnType)
                {
                    case EBtnType.Btn1:
                    case EBtnType.Btn2:
                        break;
                    default:
                        this.transform.localScale = bvo.rTransInfo.localScale ;
                        
                        break;
                }
            }
        }

        /// <summary>
        /// A material copy that declares _Float0 decides by itself, with -1 meaning disabled.
        /// Otherwise the tracked btnStatus decides.
        /// </summary>
        bool IsInDisableState()
        {
            if (imageMat != null && imageMat.HasProperty(matFPropNames[0]))
            {
                return imageMat.GetFloat(matFPropNames[0]) == -1;
            }

            return btnStatus == ButtonStatus.disable;
        }

        public void SetItemIcons(int[] iconPorps)
        {
            if (baseButton!=null)
            {
                baseButton.SetItemIcon(iconPorps);
            }
        }

        public void SetItemIconsSelected(int selectedProp)
        {
            if (baseButton != null)
            {
                baseButton.SetItemIconSelected(selectedProp);
                
            }
        }
        /// <summary>
        /// Element i goes to _Float i through SetMatValue, so each write also refreshes status. For
        /// example, {-10000, 1} leaves _Float0 alone and sets _Float1 to 1.
        /// </summary>
        public void SetButtonStyleProp(float[] buttonProp)
        {
            if (buttonProp != null)
            {
                int len = buttonProp.Length;

                for (int i = 0; i < buttonProp.Length; i++)
                {
                    float v = buttonProp[i];

                    if (v != unUsedFloat)
                    {
                        this.SetMatValue(matFPropNames[i], v);
                    }
                }
            }
        }

        /// <summary>
        /// Turning the blink off on Btn1 or Btn2 writes 0 to _Float1, so the button does not stay
        /// in the lit half of the blink. Turning it on only sets the flag that Update reads.
        /// </summary>
        public override void ChangeBlinkState(bool active)
        {
            startBlink = active;
            
            if (!startBlink)
            {
                switch (curBtnType)
                {
                    case EBtnType.Btn1:
                    case EBtnType.Btn2:
                        SetMatValue(matFPropNames[1], 0);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Only button_1, button_2, button_4 and button_6 get text and a font size; other kinds get
        /// only the colour. Color.clear in the VO means keep the current colour. An explicit
        /// fontSize is multiplied by UIRoot.ScaleFactorBaseOn720. Otherwise the size is screen
        /// height times the layout delta height times 0.45, 0.3 or 0.42, truncated; for example,
        /// 720 × 0.1 × 0.45 gives 32.
        /// </summary>
        void InitButtonText()
        {
            textComp = GetComponentInChildren<UnityEngine.UI.Text>();
            outLineComp = GetComponentInChildren<Outline>();

            if (textComp != null)
            {
                SetTextRectTransAsParent();

                if (bvo.mainStringColor != Color.clear)
                {
                    textComp.color = bvo.mainStringColor;
                }

                switch (bvo.componentTypeName)
                {
                    case "button_1":
                    case "button_2":
                        textComp.text = this.GetMainText();

                        if (bvo.fontSize>0)
                        {
                            textComp.fontSize = (int)(bvo.fontSize * UIRoot.ScaleFactorBaseOn720);
                        }
                        else
                        {
                            float delta = bvo.rTransInfo.deltaSize.y;

                            textComp.fontSize = (int)(UIRoot.screenHight * delta * 0.45f);
                        }
                        break;
                    case "button_4":
                        textComp.text = this.GetMainText();
                        
                        float delta1 = bvo.rTransInfo.deltaSize.y;

                        textComp.fontSize = (int)(UIRoot.screenHight * delta1* 0.3f);
                        break;
                    case "button_6":
                        textComp.text = this.GetMainText();

                        float delta0 = bvo.rTransInfo.deltaSize.y;

                        textComp.fontSize = (int)(UIRoot.screenHight * delta0 * 0.42f);
                        break;
                }
            }
        }

        private void SetTextRectTransAsParent()
        {
            textComp.rectTransform.sizeDelta = this.ebv.sizeDelta;

        }

        /// <summary>
        /// A nonzero mainStringID wins when TextTable returns non-null; otherwise the literal
        /// mainString is used.
        /// </summary>
        string GetMainText()
        {
            string mainString = bvo.mainString;
            if (bvo.mainStringID != 0)
            {
                string extString = TextTable.GetTextByID(bvo.mainStringID);

                if (extString != null)
                {
                    mainString = extString;
                }
            }

            return mainString;
        }
        
		// Update is called once per frame
		void Update () 
		{
			// The scale animation advances every frame, even when no blink is running.
			if (scaleDealer != null) 
			{
				scaleDealer.Update ();
			}

            if (!startBlink)
            {
                return;
            }

            switch (curBtnType)
            {
                case EBtnType.Btn1:
                case EBtnType.Btn2:
                    {
                        // Sin(time × 10) changes sign every π/10, about 0.31 s, so _Float1 flips
                        // between 1 and 0 at that rate.
                        int mat0Float1 = Mathf.Sin(Time.time * 10) > 0 ? 1 : 0;
                        SetMatValue(matFPropNames[1], mat0Float1);
                    }
                    break;
                default:
                    break;
            }
		}

        /// <summary>
        /// A button with no image, no material name or the default material keeps imageMat null and
        /// starts as normal. Otherwise the image's material is cloned so this button's float
        /// changes stay off other users of the source material, then seeded from MatVO. _Float10
        /// gets the width/height ratio; for example, 200×50 gives 4.
        /// </summary>
        void InitMat(MatVO matVo)
        {
            if (image == null || string.IsNullOrEmpty(matVo.matName) || matVo.matName == defaultMatName)
			{
                btnStatus = ButtonStatus.normal;
				return;
			}

            Material mat = image.material;

            Material _mat = new Material(mat);

            image.material = _mat;

			imageMat = _mat;

            if (imageMat != null)
            {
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

                if (imageMat.HasProperty("_Float10"))
                {
                    imageMat.SetFloat("_Float10", this.ebv.sizeDelta.x / this.ebv.sizeDelta.y);
                }

            }
            else
            {
                btnStatus = ButtonStatus.normal;
            }
        }
		
        /// <summary>
        /// Writes _Float1 directly rather than through SetMatValue, so status colours are not
        /// refreshed. Returns the input unchanged.
        /// </summary>
        public bool SetCheckBox(bool active)
        {
            if (imageMat != null && imageMat.HasProperty("_Float1"))
            {
                int b = active ? 1 : 0;
                imageMat.SetFloat("_Float1", b);
            }
            return active;
        }

		public void SetPercentSize(float percent)
		{
		}
		
		public override void SetColor(Color col)
		{
            image.color = col;
		}

        /// <summary>
        /// A string that fails to parse leaves the image colour as it was.
        /// </summary>
        public void SetColorByString(string str)
        {
            Color newCol;
            if (ColorUtility.TryParseHtmlString(str, out newCol))
            {
                this.SetColor(newCol); ;
            }
        }
		
		/// <summary>
		/// Re-enables placement and the trigger only when base.Show leaves isViewShow true. Hide
		/// always disables both.
		/// </summary>
		public override void Show ()
		{
			base.Show ();
			
			if (isViewShow) 
			{
				SetToEnablePlace ();
				
				ActiveTrigger ();
			}
		}
		
		public override void Hide ()
		{
			base.Hide ();
			
			SetToDisablePlace ();
			
			DeActiveTrigger ();
		}
		
		public override void ShowView ()
		{
			base.ShowView ();
			
		}
		
		public override void HideView ()
		{
			base.HideView ();
			
		}

		public GameObject GetGameObject ()
		{
			return this.gameObject;
		}
		
		public override Rect GetRect ()
		{
			return base.GetRect ();
		}

        /// <summary>
        /// Also forwards to the item or rune helper. The int overload below only updates textComp.
        /// </summary>
        public void SetText(string str)
		{
            if (textComp != null)
            {
                textComp.text = str;
            }
            if (baseButton!=null)
            {
                baseButton.SetText(str);
            }
            
		}

        public void SetText(int id)
        {
            if (textComp != null)
            {
                string text = TextTable.GetTextByID(id);
                textComp.text = text;
            }
        }

        /// <summary>
        /// -1 in _Float0 is the disabled status, so this greys the button and blocks press values
        /// in SetMatValue.
        /// </summary>
        public void SetGreyImage()
        {
            SetMatValue(matFPropNames[0], -1);
        }

        /// <summary>
        /// Restores _Float0 to the value seeded from the ButtonVO at init.
        /// </summary>
        public void SetNormalImage()
        {
            SetMatValue(matFPropNames[0], bvo.matVO.float0);
        }

        /// <summary>
        /// Does nothing without a material copy. Writes 2 (highlight) or 1 (selected) to both
        /// floats.
        /// </summary>
        public void SetTabHighLight(bool isHighLight)
        {
            if (imageMat == null)
            {
                return;
            }

            int v = isHighLight ? 2 : 1;

            SetMatValue(matFPropNames[0], v);
            SetMatValue(matFPropNames[1], v);
        }

        /// <summary>
        /// With a material copy, the float is written if the shader declares it, then status is
        /// re-derived from the material. Without one, the value itself becomes the status: while
        /// disabled only _Float0 writes count, otherwise only _Float1 writes do. For example, a
        /// press writes 1 to _Float1, giving selected and the selected sprite, and ResetBtn's 0
        /// gives normal again.
        /// </summary>
        public void SetMatValue(string name, float value)
        {
            if (imageMat != null)
            {
                if (imageMat.HasProperty(name))
                {
                    imageMat.SetFloat(name, value);
                }
                UpdateBtnStatus();
            }
            else
            {
                if (IsInDisableState())
                {
                    if (name == matFPropNames[0])
                    {
                        this.UpdateBtnStatus((ButtonStatus)value);
                    }
                }
                else
                {
                    if (name == matFPropNames[1])
                    {
                        this.UpdateBtnStatus((ButtonStatus)value);
                    }
                }
            }
        }

        public void SetMatValue(string name, int value)
        {
            this.SetMatValue(name,(float)value);
        }

        /// <summary>
        /// Element i goes to "_Float" + i, each write refreshing status in turn.
        /// </summary>
        public void SetMatValue(int[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                string proName = "_Float" + i;
                this.SetMatValue(proName, value[i]);
            }
        }

        public void SetMatValue(string name, Color value)
        {
            if (imageMat == null)
            {
                return;
            }
            if (imageMat.HasProperty(name))
            {
                imageMat.SetColor(name, value);
            }
        }

        public void SetMatValue(string name, string value)
        {
            Color newCol;
            ColorUtility.TryParseHtmlString(value, out newCol);
            this.SetMatValue(name, newCol);
        }

        /// <summary>
        /// Only Btn1 (tap) and Btn4 (tab) make a sound; the other kinds stay silent.
        /// </summary>
        void PlaySound()
        {
            string sound = string.Empty;
            switch (curBtnType)
            {
                case EBtnType.Btn1:
                    sound = "audio_sys_tap";
                    break;
                case EBtnType.Btn4:
                    sound = "audio_sys_tab";
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrEmpty(sound))
            {
                AudioManager.Instance.PlaySound(sound, 0, Vector3.zero, false);       
            }
            
        }

        void SetButtonType(string typeName)
        {
            switch (typeName)
            {
                case "button_1":
                    this.curBtnType = EBtnType.Btn1;
                    break;
                case "button_2":
                    this.curBtnType = EBtnType.Btn2;
                    break;
                case "button_3":
                    this.curBtnType = EBtnType.Btn3;
                    break;
                case "button_4":
                    this.curBtnType = EBtnType.Btn4;
                    break;
                case "button_5":
                    this.curBtnType = EBtnType.Btn5;
                    break;
                case "button_6":
                    this.curBtnType = EBtnType.Btn6;
                    break;
                case "button_7":
                    this.curBtnType = EBtnType.Btn7;
                    break;
                case "button_8":
                    this.curBtnType = EBtnType.Btn8;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Values match the shader floats: -2 and -1 in _Float0 mean transparent and disabled, and
        /// 0, 1 and 2 in _Float1 mean normal, selected and highlight. none (-3) matches no look, so
        /// nothing is applied for it.
        /// </summary>
        private enum ButtonStatus 
        {
            none = -3,
            transparent = -2,
            disable = -1,
            normal = 0,
            selected = 1,
            hightLight = 2
        }

        private static Dictionary<string,int> eca;

        /// <summary>
        /// Swaps to the normal sprite only when there is no material copy. An outline with no
        /// configured default colour is made opaque again, undoing the alpha 0 set by the disabled
        /// or transparent look.
        /// </summary>
        void SetBtnNormalStatus()
        {
            if (imageMat == null && bvo.contentID > 0)
            {
                this.SetImage(bvo.contentID);
            }

            if (textComp != null)
            {
                if (bvo.mainStringColor != Color.clear)
                {
                    textComp.color = bvo.mainStringColor;
                }
            }

            if (outLineComp != null)
            {
                if (bvo.defaultOutlineColor != Color.clear)
                {
                    outLineComp.effectColor = bvo.defaultOutlineColor;
                }
                else
                {
                    Color col = outLineComp.effectColor;
                    col.a = 1;
                    outLineComp.effectColor = col;
                }

            }
        }

        void SetBtnHighLightStatus()
        {
            if (imageMat == null && bvo.selectedContentID > 0)
            {
                this.SetImage(bvo.selectedContentID);
            }

            if (textComp != null )
            {
                if (bvo.mainStringSelectedColor != Color.clear)
                {
                    textComp.color = bvo.mainStringSelectedColor;
                }
            }

            if (outLineComp != null)
            {
                if (bvo.selectedOutlineColor != Color.clear)
                {
                    outLineComp.effectColor = bvo.selectedOutlineColor;
                }
                else
                {
                    Color col = outLineComp.effectColor;
                    col.a = 1;
                    outLineComp.effectColor = col;
                }
            }
        }

        void SetBtnSelectedStatus()
        {
            if (imageMat == null && bvo.selectedContentID > 0)
            {
                this.SetImage(bvo.selectedContentID);
            }

            if (textComp != null)
            {
                if (bvo.mainStringSelectedColor != Color.clear)
                {
                    textComp.color = bvo.mainStringSelectedColor;
                }
            }

            if (outLineComp != null)
            {
                if (bvo.selectedOutlineColor != Color.clear)
                {
                    outLineComp.effectColor = bvo.selectedOutlineColor;
                }
                else
                {
                    Color col = outLineComp.effectColor;
                    col.a = 1;
                    outLineComp.effectColor = col;
                }
            }
        }

        /// <summary>
        /// Leaves the sprite as it is; the text turns white and the outline is hidden through alpha
        /// 0.
        /// </summary>
        void SetBtnDisableStatus()
        {
            if (textComp != null)
            {
                textComp.color = Color.white;
            }

            if (outLineComp != null)
            {
                Color col = outLineComp.effectColor;
                col.a = 0;
                outLineComp.effectColor = col;
            }
        }

        void SetBtnTransparentStatus()
        {
            if (textComp != null && bvo.transparentTextColor != Color.clear)
            {
                textComp.color = bvo.transparentTextColor;
            }

            if (outLineComp != null)
            {
                Color col = outLineComp.effectColor;
                col.a = 0;
                outLineComp.effectColor = col;
            }
        }

        /// <summary>
        /// With a material copy, assignStatus is ignored and status comes from the material, with
        /// _Float0 values -2 and -1 taking precedence over _Float1. For example, _Float0 = -1 with
        /// _Float1 = 1 gives disable. If neither float is declared, btnStatus keeps its previous
        /// value and that look is applied again.
        /// </summary>
        void UpdateBtnStatus(ButtonStatus assignStatus = ButtonStatus.none)
        {
            if (imageMat != null)
            {
                if (imageMat.HasProperty(matFPropNames[0]) && imageMat.GetFloat(matFPropNames[0]) == -2)
                {
                    btnStatus = ButtonStatus.transparent;
                }
                else if (imageMat.HasProperty(matFPropNames[0]) && imageMat.GetFloat(matFPropNames[0]) == -1)
                {
                    btnStatus = ButtonStatus.disable;
                }
                else if (imageMat.HasProperty(matFPropNames[1]))
                {
                    btnStatus = (ButtonStatus)imageMat.GetFloat(matFPropNames[1]);
                }
            }
            else
            {
                btnStatus = assignStatus;
            }

            switch (btnStatus)
            {
                case ButtonStatus.transparent:
                    SetBtnTransparentStatus();
                    break;
                case ButtonStatus.disable:
                    SetBtnDisableStatus();
                    break;
                case ButtonStatus.normal:
                    SetBtnNormalStatus();
                    break;
                case ButtonStatus.selected:
                    SetBtnSelectedStatus();
                    break;
                case ButtonStatus.hightLight:
                    SetBtnHighLightStatus();
                    break;
                default:
                    break;
            }
        }
  
    }
}
