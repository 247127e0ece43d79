/*
 * Wraps a Unity InputField, expected to be an OverWriteInputField, as a UI component. Init styles
 * the placeholder and background from the VO, and most setters go through the cast in
 * m_OverrideInputField. UpdateText emulates keyboard editing with its own cursor and clipboard,
 * keeps realInputStr alongside the field text, and calls the completion callback on Enter. Recycle
 * and Hide deactivate input, and recycle also empties the text.
 */
using System;
using System.Collections.Generic;
using EVVONEX.Core;
using EVVONEX.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace EVVONEX.UI
{
    public class InputFieldView : UIComponent
    {
        public InputFieldVO bvo;
        [HideInInspector]
        public InputField inputFieldCom;
        public RectTransform rectTransform;
        [HideInInspector]
        public bool isLock = false;
        private bool allowInput = true;
        /// <summary>
        /// Cursor index used by UpdateText; right arrow never moves it past the text length and
        /// left arrow never below zero.
        /// </summary>
        private int currentPos = 0;
        /// <summary>
        /// Internal clipboard used only by UpdateText's Ctrl shortcuts, separate from the system
        /// clipboard.
        /// </summary>
        private string clipBoard = string.Empty;
        private TouchScreenKeyboard m_keyboard;
        /// <summary>
        /// Typed characters mirrored separately from the field text; this string is what the
        /// completion callback and the touch keyboard receive.
        /// </summary>
        private string realInputStr = string.Empty;
        private Action<string> completeCallback;

        /// <summary>
        /// The as-cast yields null when the component is a plain InputField, and the setters that
        /// use this property would then throw.
        /// </summary>
        private OverWriteInputField m_OverrideInputField
        {
            get
            {
                return inputFieldCom as OverWriteInputField;
            }
        }

        public void Init(InputFieldVO bvo)
        {
            compType = EUICompType.InputFieldView;
            this.bvo = bvo;
            this.id = bvo.buttonID;

            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);
            this.InitText(bvo);
        }

        /// <summary>
        /// 重用列表中Item时初始化
        /// </summary>
        public override void OnReuse()
        {
            base.OnReuse();

        }

        public override void OnRecycle()
        {
            base.OnRecycle();
            this.SetToDisablePlace();
            this.SetInputActive(false);
            this.ClearText();
        }

        /// <summary>
        /// 是否是密码模式
        /// </summary>
        /// <param name="ispassword"></param>
        public void SetAsPassword(bool ispassword)
        {
            m_OverrideInputField.SetAsPassword(ispassword);
        }

        /// <summary>
        /// 设置最大长度
        /// </summary>
        /// <param name="count"></param>
        public void SetMaxLength(int count)
        {
            m_OverrideInputField.SetMaxWordCount(count);
        }

        protected void InitText(InputFieldVO bvo)
        {
            inputFieldCom = this.GetComponent<InputField>();
            if (inputFieldCom != null)
            {
                Text textcomp = inputFieldCom.placeholder as Text;
                textcomp.alignment = bvo.pretextAnchor;
                // Placeholder size scales with screen height and is truncated, for example 0.03
                // times 1080 is 32.4, which gives 32.
                textcomp.fontSize = (int)(bvo.prefonSize * UIRoot.screenHight);
                textcomp.color = bvo.prefontColor;
                textcomp.text = TextTable.GetTextByID(bvo.preContentID);
                // The input field's own background image becomes the component's image before it
                // is styled.
                image = inputFieldCom.image;
                InitInputFieldImage(bvo.imgPath, bvo.imgColor);
            }
        }

        /// <summary>
        /// 端到端模拟输入框输入字符对应移动
        /// </summary>
        private void UpdateText()
        {
            string inputStr = inputFieldCom.text;
            // On Enter the keyboard is hidden, input is deactivated and the callback receives
            // realInputStr; the remaining key checks still run in the same frame.
            if (UnityEngine.Input.GetKeyDown(KeyCode.KeypadEnter) || UnityEngine.Input.GetKeyDown(KeyCode.Return))
            {
                SetTouchKeyBoardActive(false);
                SetInputActive(false);
                if (completeCallback != null)
                {
                    completeCallback(realInputStr);
                }
            }
			//判断删除  
			if(UnityEngine.Input.GetKeyDown(KeyCode.Backspace))  
			{  

				// At position 0 nothing is removed; otherwise the final character of the field
				// text is dropped and the cursor moves back one.
				if (currentPos == 0)
					return;
				inputStr = inputStr.Remove(inputStr.Length - 1, 1);
				inputFieldCom.text = inputStr; 
				currentPos -= 1;		
			}
            //判断左移动  
            else if (UnityEngine.Input.GetKeyDown(KeyCode.LeftArrow))
            {
                if (currentPos == 0)
                    return;
                currentPos -= 1;
            }
            //判断右移动  
            else if (UnityEngine.Input.GetKeyDown(KeyCode.RightArrow))
            {
                if (currentPos >= inputStr.Length)
                    return;
                currentPos += 1;
            }
            else if (UnityEngine.Input.GetKey(KeyCode.LeftControl) || UnityEngine.Input.GetKey(KeyCode.RightControl))
            {
                // Ctrl+C and Ctrl+X both copy the whole text into the internal clipboard, and
                // Ctrl+V replaces the whole text with it.
                if (UnityEngine.Input.GetKeyDown(KeyCode.C))
                {
                    clipBoard = inputStr;
                }
                if (UnityEngine.Input.GetKeyDown(KeyCode.X))
                {
                    clipBoard = inputStr;
                }
                if (UnityEngine.Input.GetKeyDown(KeyCode.V))
                {
                    inputFieldCom.text = clipBoard;
                }
            }
            else
            {
                //输入判断  
                string keyInput = UnityEngine.Input.inputString;
                // Characters typed this frame go into both strings at the cursor, and the cursor
                // advances by their count; for example, "ab" with the cursor at 1 and "x" typed
                // becomes "axb" with the cursor at 2.
                if (string.IsNullOrEmpty(keyInput))
                    return;
                inputFieldCom.text = inputFieldCom.text.Insert(currentPos, keyInput);
                realInputStr = realInputStr.Insert(currentPos, keyInput);
                currentPos += keyInput.Length;
            }
        }

        public void SetTextComp(TextView tv)
        {
            m_OverrideInputField.SetComp(tv.textComp);
        }

        public void SetOnKeyPress(Func<string, string> func)
        {
            m_OverrideInputField.SetOnKeyPress(func);
        }

        public void SetInputActive(bool active)
        {
            if (active)
            {
                m_OverrideInputField.Activate();
            }
            else
            {
                m_OverrideInputField.DeActivate();
            }
        }

        public Text GetInputText()
        {
            if (inputFieldCom != null)
            {
                return inputFieldCom.textComponent;
            }
            return null;
        }

        public string GetInputTextContent()
        {
            return m_OverrideInputField.text;
        }

        public void SetText(string text)
        {
            if (m_OverrideInputField != null)
            {
                m_OverrideInputField.text = text;
                // Places the caret at the end without selecting the text.
                m_OverrideInputField.MoveTextEnd(false);
            }
        }

        public void ClearText()
        {
            m_OverrideInputField.text = string.Empty;
        }

        /// <summary>
        /// 设置键盘状态
        /// </summary>
        /// <param name="active"></param>
        private void SetTouchKeyBoardActive(bool active = true)
        {
            if (TouchScreenKeyboard.isSupported)
            {
                // The platform's input line is hidden when the keyboard is activated and shown
                // otherwise.
                TouchScreenKeyboard.hideInput = active;
                if (active)
                {
                    // Opens the default keyboard prefilled with realInputStr, with autocorrection
                    // and multiline enabled.
                    m_keyboard = TouchScreenKeyboard.Open(realInputStr, TouchScreenKeyboardType.Default, true, true);
                }
            }
        }

        public void SetCompleteCallBack(Action<string> callback)
        {
            completeCallback = callback;
        }

        public void SetLineType(InputField.LineType lineTpye)
        {
            if (inputFieldCom != null)
            {
                inputFieldCom.lineType = lineTpye;
            }
        }

        /// <summary>
        /// 设置输入框内容修改时回调
        /// </summary>
        /// <param name="callback"></param>
        public void SetOnValueChagne(UnityAction<string> callback)
        {
            if (inputFieldCom != null)
            {
                // Listeners accumulate, so calling this twice with the same callback makes it fire
                // twice per change.
                inputFieldCom.onValueChanged.AddListener(callback);
            }
        }

        public void SetOnEndEdit(UnityAction<string> callback)
        {
            if (inputFieldCom != null)
            {
                inputFieldCom.onEndEdit.AddListener(callback);
            }
        }

        public override void Show()
        {
            base.Show();
            if (this.isViewShow)
            {
                // Placement and trigger are enabled only when base.Show left the view visible.
                this.SetToEnablePlace();
                this.ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();
            this.SetToDisablePlace();
            this.DeActiveTrigger();
            // Hiding also ends editing, so a hidden field cannot keep input focus.
            this.SetInputActive(false);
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
