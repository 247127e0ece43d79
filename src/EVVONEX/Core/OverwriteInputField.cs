/*
 * Text input field built on Unity's InputField that does its own typing, keyboard sync and label
 * drawing. Activate only flags a request. LateUpdate performs the focus on a later frame, and on
 * touch platforms it opens the keyboard and copies its text back each frame. Elsewhere Update
 * reads Input.inputString and applies Backspace and Append itself. UpdateCurrentLabel then writes
 * the visible slice of the text, or asterisks for passwords, into the Text set through SetComp.
 * That Text must be assigned after Awake, because Awake clears it and nothing renders without it.
 */
namespace EVVONEX.Core
{
    using UnityEngine.UI;
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using UnityEngine.EventSystems;
    using UnityEngine.Assertions;


    public class OverWriteInputField : InputField
    {

        /// <summary>
        /// Set by Activate and consumed by LateUpdate, so focusing happens a frame after the
        /// request.
        /// </summary>
        private bool om_ShouldActivateNextUpdate = false;
        private bool om_ReadOnly = false;
        private bool om_WasCanceled = false;
        /// <summary>
        /// This class's own focus flag, which hides the inherited isFocused. It is set by
        /// ActivateInputFieldInternal and cleared by DeActivate or when the touch keyboard
        /// finishes.
        /// </summary>
        private bool isFocused = false;

        /// <summary>
        /// When true, UpdateCurrentLabel shows asterisks in place of the text.
        /// </summary>
        private bool isPassowrd = false;

        /// <summary>
        /// Indexed by character count: entry n holds n asterisks, from 0 to maxPasswordLength.
        /// </summary>
        private string[] passwordContentArray;
        /// <summary>
        /// Caps the asterisk count, so a 15-character password is shown as 12 asterisks.
        /// </summary>
        private const int maxPasswordLength = 12;

        /// <summary>
        /// Zero disables the clamp in Update.
        /// </summary>
        private int maxCount = 0;

        /// <summary>
        /// Changes only the displayed string; the stored text is left as typed.
        /// </summary>
        private Func<string, string> onKeypress;

        static string clipboard
        {
            get { return GUIUtility.systemCopyBuffer; }
            set { GUIUtility.systemCopyBuffer = value; }
        }




        /// <summary>
        /// Must run before any password label is drawn, since UpdateCurrentLabel indexes this array
        /// directly.
        /// </summary>
        void PresetPassword()
        {
            passwordContentArray = new string[13];
            passwordContentArray[0] = string.Empty;
            passwordContentArray[1] = "*";
            passwordContentArray[2] = "**";
            passwordContentArray[3] = "***";
            passwordContentArray[4] = "****";
            passwordContentArray[5] = "*****";
            passwordContentArray[6] = "******";
            passwordContentArray[7] = "*******";
            passwordContentArray[8] = "********";
            passwordContentArray[9] = "*********";
            passwordContentArray[10] = "**********";
            passwordContentArray[11] = "***********";
            passwordContentArray[maxPasswordLength] = "************";
        }

        /// <summary>
        /// Setting inputType to Password also makes ActivateInputFieldInternal open a secure
        /// keyboard with autocorrection off.
        /// </summary>
        public void SetAsPassword(bool ispassword)
        {
            isPassowrd = ispassword;
            if (isPassowrd)
            {
                inputType = InputType.Password;
            }
            else
            {
                inputType = InputType.Standard;
            }
        }

        /// <summary>
        /// The character limit used by the touch-keyboard path is twice the count; for example, 10
        /// gives a limit of 20.
        /// </summary>
        public void SetMaxWordCount(int count)
        {
            maxCount = count;
            characterLimit = count * 2;
        }


        protected void Awake()
        {
            // OverWriteInputField Component 不需要文本输出
            // 直接关闭UnityInputField的text,否则所有用到InputField Component的UI对象都会被渲染 。
            m_TextComponent = null;
            // Runs after the text component is cleared, so the asterisk table exists before any
            // SetComp and Activate calls.
            PresetPassword();
        }
        protected  void Start()
        {

        }


        /// <summary>
        /// Needed for anything to show, because Activate and UpdateCurrentLabel do nothing while
        /// m_TextComponent or its font is null.
        /// </summary>
        public void SetComp(Text tex)
        {
            m_TextComponent = tex;
        }

        public void SetOnKeyPress(Func<string, string> func)
        {
            onKeypress = func;
        }

        /// <summary>
        /// If the field is already focused but its touch keyboard was closed, the keyboard is
        /// reopened with the current text. An empty value is seeded from whatever the label
        /// currently shows.
        /// </summary>
        public void Activate()
        {
            if (m_TextComponent == null || m_TextComponent.font == null || !IsActive() || !IsInteractable())
                return;

            if (isFocused)
            {
                if (m_Keyboard != null && !m_Keyboard.active)
                {
                    m_Keyboard.active = true;
                    m_Keyboard.text = m_Text;
                }
            }

            if (m_TextComponent != null && string.IsNullOrEmpty(m_Text))
            {
                text = m_TextComponent.text;
                m_Text = m_TextComponent.text;
            }

            om_ShouldActivateNextUpdate = true;
        }

        /// <summary>
        /// Only clears the flag; an open touch keyboard is not closed here.
        /// </summary>
        public void DeActivate()
        {
            isFocused = false;
        }

        /// <summary>
        /// Password fields open the keyboard with autocorrection off and secure entry on. Other
        /// fields get autocorrection only when inputType is Standard. In both cases the caret moves
        /// to the end of the text.
        /// </summary>
        private void ActivateInputFieldInternal()
        {
            if (TouchScreenKeyboard.isSupported)
            {
                isFocused = true;
                TouchScreenKeyboard.hideInput = shouldHideMobileInput;

                m_Keyboard = (inputType == InputType.Password) ?
                    TouchScreenKeyboard.Open(m_Text, keyboardType, false, multiLine, true) :
                    TouchScreenKeyboard.Open(m_Text, keyboardType, inputType == InputType.Standard, multiLine);

                MoveTextEnd(false);
            }
            else
            {
                isFocused = true;
                MoveTextEnd(false);
            }

            UpdateCurrentLabel();
        }


        // MEMO: 关闭了输出拓展之后 UI构建的mesh重构 ；
        // 不mask拓展之后函数是没有任何功能的。
        public override void Rebuild(CanvasUpdate update)
        {
        }

        /// <summary>
        /// True when there is no touch keyboard; LateUpdate then skips all keyboard syncing.
        /// </summary>
        bool InPlaceEditing()
        {
            return !TouchScreenKeyboard.isSupported;
        }

        /// <summary>
        /// Does nothing unless focused and a key produced characters this frame.
        /// </summary>
        protected void Update()
        {
            if (!isFocused)
                return;

            string _outputStr = Input.inputString;
            if (string.IsNullOrEmpty(_outputStr))
                return;

            KeyPressed(_outputStr);

            if (maxCount > 0)
            {
                // The clamp runs after the new keys are appended, so a paste of many characters is
                // cut back in the same frame.
                text = TextTool.ClampString(m_Text, maxCount);
                m_Text = text;
            }

            UpdateCurrentLabel();
        }


        /// <summary>
        /// When text is present, the generator lays out the whole display string with out-of-bounds
        /// generation on, so characters past the label rect still get widths.
        /// SetDrawRangeToContainCaretPosition then picks the window around the caret. For example,
        /// a draw range of 3 to 10 on an 8-character string takes Substring(3, 8-3) = 5 characters.
        /// </summary>
        protected void UpdateCurrentLabel()
        {
            if (m_TextComponent != null && m_TextComponent.font != null)
            {
                // The text component should never have anything other than the text.
                // return which would be set by the actual input field
                string _updateStr = text;
                bool showPlaceholder = string.IsNullOrEmpty(_updateStr);

                if (m_Placeholder != null)
                    m_Placeholder.enabled = showPlaceholder;

                // The displayed content should always have a prefix of the actual input field content
                string _disPalyedText = _updateStr;
                if (onKeypress != null)
                {
                    _disPalyedText = onKeypress(_disPalyedText);
                }

                // The placeholder case skips layout and writes the empty string straight to the
                // label.
                if (!showPlaceholder)
                {
                    Vector2 extents = m_TextComponent.rectTransform.rect.size;
                    var settings = m_TextComponent.GetGenerationSettings(extents);
                    settings.generateOutOfBounds = true;
                    cachedInputTextGenerator.Populate(_disPalyedText, settings);

                    SetDrawRangeToContainCaretPosition(caretSelectPositionInternal);
                    _disPalyedText = _disPalyedText.Substring(m_DrawStart, Mathf.Min(m_DrawEnd, _disPalyedText.Length) - m_DrawStart);
                }

                string _updateDrawStr = _disPalyedText;
                if (isPassowrd)
                {
                    // The count is taken from the visible slice, not the full text, so
                    // scrolled-off characters get no asterisks.
                    int _count = _updateDrawStr.Length;
                    if (_count > maxPasswordLength)
                        _count = maxPasswordLength;
                    _updateDrawStr = passwordContentArray[_count];
                }

                m_TextComponent.text = _updateDrawStr;
            }
        }





        /// <summary>
        /// Moves the inherited m_DrawStart and m_DrawEnd so the caret stays inside the visible text
        /// window. It uses line heights in multi-line mode and character widths in single-line
        /// mode, and leaves them unchanged when the generator has no lines.
        /// </summary>
        private void SetDrawRangeToContainCaretPosition(int caretPos)
        {
            if (cachedInputTextGenerator.lineCount <= 0)
                return;

            Vector2 _areaExtent = cachedInputTextGenerator.rectExtents.size;
            if (multiLine)
            {
                var _lines = cachedInputTextGenerator.lines;
                int _lineIndex = DetermineCharacterLine(caretPos, cachedInputTextGenerator);
                // The caret is below the window: the end snaps to the end of the caret's line. The
                // start then walks up one line at a time until the span from that line's top
                // exceeds the rect height.
                if (caretPos > m_DrawEnd)
                {
                    m_DrawEnd = GetLineEndPosition(cachedInputTextGenerator, _lineIndex);
                    float _heightStart = _lines[_lineIndex].topY + _lines[_lineIndex].height;

                    //计算开始行号
                    var _downIndex = _lineIndex;
                    for (; _downIndex > 0; _downIndex--)
                    {
                        var _heightEnd = _lines[_downIndex - 1].topY;
                        if (_heightEnd - _heightStart > _areaExtent.y)
                            break;
                    }
                    m_DrawStart = GetLineStartPosition(cachedInputTextGenerator, _downIndex);
                }
                else
                {
                    // 与上区别点 : 封闭开区间
                    if (caretPos < m_DrawStart)
                        m_DrawStart = GetLineStartPosition(cachedInputTextGenerator, _lineIndex);

                    // Starting from the first displayed line, later lines are added while the span
                    // still fits. Then earlier lines are added back while it fits, so a short last
                    // page still fills the rect.
                    int _lineDisplayStartIndex = DetermineCharacterLine(m_DrawStart, cachedInputTextGenerator);

                    int _upIndex = _lineDisplayStartIndex;
                    float _heightEdgeEnd = _lines[_lineDisplayStartIndex].topY;
                    float _heightEdgeStart = _lines[_upIndex].topY - _lines[_upIndex].height;
                    for (; _upIndex < _lines.Count - 1; _upIndex++)
                    {
                        _heightEdgeStart = _lines[_upIndex + 1].topY - _lines[_upIndex + 1].height;
                        if (_heightEdgeEnd - _heightEdgeStart > _areaExtent.y)
                            break;
                    }

                    m_DrawEnd = GetLineEndPosition(cachedInputTextGenerator, _upIndex);

                    //回退下标
                    for (; _lineDisplayStartIndex > 0; _lineDisplayStartIndex--)
                    {
                        _heightEdgeEnd = _lines[_lineDisplayStartIndex - 1].topY;
                        if (_heightEdgeEnd - _heightEdgeStart > _areaExtent.y)
                            break;
                    }
                    m_DrawStart = GetLineStartPosition(cachedInputTextGenerator, _lineDisplayStartIndex);
                }
            }
            else
            {
                // 截取规则 [m_DrawStart , m_DrawEnd]
                var _allInfos = cachedInputTextGenerator.characters;
                if (m_DrawEnd > cachedInputTextGenerator.characterCountVisible)
                    m_DrawEnd = cachedInputTextGenerator.characterCountVisible;

                float _charSize = 0.0f;
                // The caret is past the window, or sits at its end while the view is scrolled. The
                // window is anchored at the caret and grows left until the widths exceed the rect
                // width.
                if (caretPos > m_DrawEnd || (caretPos == m_DrawEnd && m_DrawStart > 0))
                {
                    //往前截取
                    m_DrawEnd = caretPos;
                    m_DrawStart = m_DrawEnd - 1;
                    while (m_DrawStart >= 0)
                    {
                        // Keeps the index inside the generator's character list when it has fewer
                        // entries than the start position.
                        if (m_DrawStart >= _allInfos.Count)
                            m_DrawStart = _allInfos.Count - 1;

                        if (_charSize + _allInfos[m_DrawStart].charWidth > _areaExtent.x)
                            break;

                        _charSize += _allInfos[m_DrawStart].charWidth;
                        m_DrawStart--;
                    }
                    // For example, with a width of 100, 30-wide characters and the caret at 5, the
                    // loop adds characters 4, 3 and 2 (90) and stops at 1 (120). The increment
                    // puts the start back on 2, giving characters 2 to 4.
                    m_DrawStart++; //结尾+1 因为补进后索引多减1
                }
                else
                {
                    if (caretPos < m_DrawStart)
                        m_DrawStart = caretPos;

                    m_DrawEnd = m_DrawStart;
                }

                // The accumulated width carries over from the leftward pass, so the window only
                // grows right while the total still fits. In the example above, adding character 5
                // reaches 120 and the end stays at 5.
                while (m_DrawEnd < cachedInputTextGenerator.characterCountVisible)
                {
                    _charSize += _allInfos[m_DrawEnd].charWidth;
                    if (_charSize > _areaExtent.x)
                        break;
                    m_DrawEnd++;
                }
            }
        }




        int DetermineCharacterLine(int charPos, TextGenerator generator)
        {
            for (int i = 0; i < generator.lineCount - 1; ++i)
            {
                if (generator.lines[i + 1].startCharIdx > charPos)
                    return i;
            }

            return generator.lineCount - 1;
        }

        static int GetLineStartPosition(TextGenerator gen, int line)
        {
            line = Mathf.Clamp(line, 0, gen.lines.Count - 1);
            return gen.lines[line].startCharIdx;
        }

        static int GetLineEndPosition(TextGenerator gen, int line)
        {
            line = Mathf.Max(line, 0);
            if (line + 1 < gen.lines.Count)
                return gen.lines[line + 1].startCharIdx - 1;
            return gen.characterCountVisible;
        }



        protected void LateUpdate()
        {
            // A pending activation focuses the field and skips syncing for this frame. If the
            // field is already focused, the request is just dropped.
            if (om_ShouldActivateNextUpdate)
            {
                if (!isFocused)
                {
                    ActivateInputFieldInternal();
                    om_ShouldActivateNextUpdate = false;
                    return;
                }
                om_ShouldActivateNextUpdate = false;
            }

            if (InPlaceEditing() || !isFocused)
                return;

            //输入设备改变 或者跳转 就会检查
            if (m_Keyboard == null || m_Keyboard.done)
            {
                if (m_Keyboard != null)
                {
                    if (!om_ReadOnly)
                        text = m_Keyboard.text;

                    if (m_Keyboard.wasCanceled)
                        om_WasCanceled = true;

                    isFocused = false;
                }
                OnDeselect(null);

                return;
            }

            string val = m_Keyboard.text;
            // Read-only fields push their own text back to the keyboard. Otherwise the keyboard
            // text is rebuilt one character at a time through the same validation the base field
            // uses.
            if (m_Text != val)
            {
                if (om_ReadOnly)
                {
                    m_Keyboard.text = m_Text;
                }
                else
                {
                    m_Text = "";
                    for (int i = 0; i < val.Length; ++i)
                    {
                        char c = val[i];
                        // Carriage return and character code 3 are both treated as newline.
                        if (c == '\r' || (int)c == 3)
                        {
                            c = '\n';
                        }
                        if (onValidateInput != null)
                        {
                            c = onValidateInput(m_Text, m_Text.Length, c);
                        }
                        else if (characterValidation != CharacterValidation.None)
                        {
                            c = Validate(m_Text, m_Text.Length, c);
                        }
                        // In a single-line field a newline ends editing: the text before it is
                        // written back to the keyboard and the rest is dropped.
                        if (lineType == LineType.SingleLine && c == '\n')
                        {
                            m_Keyboard.text = m_Text;
                            OnDeselect(null);
                            return;
                        }
                        // Validators return 0 to reject a character.
                        if (c != 0)
                        {
                            m_Text += c;
                        }
                    }
                    // For example, with a limit of 20 from SetMaxWordCount(10), 23 typed
                    // characters are cut to the first 20. The caret then goes to the end and the
                    // keyboard receives the corrected text.
                    if (characterLimit > 0 && m_Text.Length > characterLimit)
                    {
                        m_Text = m_Text.Substring(0, characterLimit);
                    }
                    caretPositionInternal = caretSelectPositionInternal = m_Text.Length;
                    if (m_Text != val)
                    {
                        m_Keyboard.text = m_Text;
                    }
                }
            }
            UpdateCurrentLabel();
            if (m_Keyboard.done && m_Keyboard.wasCanceled)
            {
                OnDeselect(null);
            }
        }

        /// <summary>
        /// Backspace pressed this frame wins over the whole input string, which is then ignored. In
        /// a single-line field, a tab or line break stops processing of the remaining characters
        /// rather than skipping just that one. Every path returns Continue.
        /// </summary>
        protected EditState KeyPressed(string key)
        {
            if (Input.GetKeyDown(KeyCode.Backspace))
            {
                Backspace();
                return EditState.Continue;
            }

            char[] keys = key.ToCharArray();
            if (keys != null && keys.Length > 0)
            {
                for (int i = 0; i < keys.Length; ++i)
                {
                    char c = keys[i];
                    if (!multiLine)
                    {
                        if (c == '\t' || c == '\r' || c == '\n')
                        {
                            return EditState.Continue;
                        }
                    }

                    if (c == '\r' || (int)c == 3)
                    {
                        c = '\n';
                    }
                    if (IsValidChar((char)c))
                    {
                        Append((char)c);
                    }
                }
                return EditState.Continue;
            }

            return EditState.Continue;
        }

        /// <summary>
        /// The caret is first moved to the end, so the last character is always removed wherever
        /// the caret was. For example, "abc" becomes "ab" with the caret at 2. The guard uses the
        /// caret position before it is moved.
        /// </summary>
        private void Backspace()
        {
            if (caretPositionInternal > 0)
            {
                caretPositionInternal = m_Text.Length;
                m_Text = text.Remove(caretPositionInternal - 1, 1);
                caretSelectPositionInternal = caretPositionInternal = caretPositionInternal - 1;

            }
        }

        /// <summary>
        /// DEL (127) is rejected. Tab and newline are always accepted, and any other character only
        /// if the label's font has a glyph for it.
        /// </summary>
        private bool IsValidChar(char c)
        {
            if ((int)c == 127)
            {
                return false;
            }
            if (c == '\t' || c == '\n')
            {
                return true;
            }
            return m_TextComponent.font.HasCharacter(c);
        }

    }
}
