/*
 * Drives a uGUI text element from a TextVO. Init copies the VO's font size, spacing, color,
 * alignment and content onto the Text component, can spawn a black, rich-text-free copy of the
 * whole object as a drop shadow, and rescales most component types. The shadow is a separate
 * sibling object, so later changes to text, alpha, position, visibility and lifetime are mirrored
 * onto it by hand. When the Text is an InlineText, finger press and release notifications are
 * forwarded to it. The addListenered flag keeps that registration single across Init, Show,
 * ShowView and OnReuse; Hide, HideView, OnRecycle and OnDestroy undo it.
 */
using EVVONEX.Core;
using EVVONEX.UI;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using SLua;
using UnityEngine.UI;
using eDepthLayer = EVVONEX.Core.EDepthLayer;


/***
* 文本类        
*/

namespace EVVONEX.UI
{

    [CustomLuaClass]
    public class TextView : UIComponent
    {
        /// <summary>
        /// Source data for Init; its textID also becomes this view's id and the value of ViewID.
        /// </summary>
        public TextVO bvo;
        public Text textComp;
        /// <summary>
        /// Created lazily by AddDrawOutline and parented beside this object, not under it, so
        /// OnDestroy destroys it explicitly.
        /// </summary>
        public GameObject outlineGO;                    // 文本外描边
        public Text outlineTextComp;                    // 含外轮廓线材质

        /// <summary>
        /// Passed to UISelectionDepth.GetCanvasDepth in IsInActiveDepthLayerRange, whose result is
        /// then compared against 10.
        /// </summary>
        private int level = 10;                         // 层级隔离

        Dictionary<int, string> registSendCommandDic;

        /// <summary>
        /// True while the two finger listeners are registered; it is set and cleared only when the
        /// Text is an InlineText.
        /// </summary>
        bool addListenered;


        public TextView()
        {
            
        }

        /// <summary>
        /// 这是最关键的一步
        /// </summary>
        /// <param name="bvo"></param>
        public void Init(TextVO bvo)
        {
            // Init hands bvo.rTransInfo to InitRectTrans before InitText reads ebv.sizeDelta for
            // the per-line character count, and the scale pass runs last.
            this.compType = EUICompType.TextView;
            this.bvo = bvo;
            this.id = bvo.textID;

            this.OnInit();
            this.InitRectTrans(bvo.rTransInfo);
            this.InitText();
            this.InitAtrTextScale();
        }

        public override void OnReuse()
        {
            // Pool reuse re-enables the main text and the shadow copy and re-registers touch
            // listeners, mirroring OnRecycle step for step.
            base.OnReuse();

            if (textComp != null)
            {
                SetToEnablePlace(null);
            }

            if (outlineTextComp != null)
            {
                SetToEnablePlace(outlineTextComp.rectTransform);
            }
            AddInlineTextListeners();

            // Re-enabling the InlineText component lets it handle forwarded touch events again;
            // OnRecycle disables it.
            var infText = textComp as InlineText;
            if (infText != null)
            {
                //文本转为可事件输入的
                infText.enabled = true;
            }
        }

        public override void OnRecycle()
        {
            base.OnRecycle();

            if (textComp != null)
            {
                SetToDisablePlace(null);
            }

            if (outlineTextComp != null)
            {
                SetToDisablePlace(outlineTextComp.rectTransform);
            }

            // Listeners are removed on recycle so a pooled view no longer receives finger
            // notifications.
            RemoveInlineTextListeners();
            var infText = textComp as InlineText;
            if (infText != null)
            {
                infText.enabled = false;
            }
        }

        
        /// <summary>
        /// 初始化文本内容
        /// </summary>
        void InitText()
        {
            // Font size is a fraction of screen height: fonSize 0.03 at height 720 gives 21.6,
            // truncated to 21, then lowered to 19 by the next line; sizes of 16 or less are kept.
            int tfSz = (int)(bvo.fonSize * UIRoot.screenHight);

            tfSz = tfSz > 16 ? tfSz - 2 : tfSz;     // -2补上uGUI的文本缩进,确保能跟ps的效果保持一致

            // Without a Text component the setup below is skipped; listener registration and the
            // line-length call still run, and both do nothing without an InlineText.
            textComp = GetComponent<Text>();
            if (textComp != null)
            {
                textComp.fontSize = tfSz;
                textComp.lineSpacing = bvo.lineSpcae;       // 行间距
                textComp.color = (Color)bvo.fontColor;
                textComp.text = GetText();
                textComp.alignment = bvo.textAnchor;
                // uGUI's event system does not target this text; InlineText input arrives through
                // the notification listeners registered below instead.
                textComp.raycastTarget = false;

                if (bvo.isProj)
                {
                    AddDrawOutline();
                }
            }
            AddInlineTextListeners();

            //设置行最大数
            SetCharNumInLine((int)(Mathf.Floor(ebv.sizeDelta.x / tfSz))*2);
        }

        string GetText()
        {
            // A nonzero contentID overrides normalContent; if the table returns null, the ID
            // itself is shown, e.g. 1024 displays "1024".
            string str = bvo.normalContent;
            if (bvo.contentID != 0)
            {
                string text = TextTable.GetTextByID(bvo.contentID);
                if (text != null)
                {
                    str = text;
                }
                else
                {
                    str = bvo.contentID.ToString();
                }
            }
            return str;
        }


        public string ViewID
        {
            get
            {
                return bvo.textID;
            }
        }


        ///add gameobject with out line
        public void AddDrawOutline()
        {
            if (outlineGO == null)
            {
                // Cloning the whole object copies the Text with its current text, font, size and
                // alignment; the cloned TextView is removed at once so the copy is not a second
                // view.
                outlineGO = GameObject.Instantiate(this.gameObject);

                var t = outlineGO.GetComponent<TextView>();
                if (t != null)
                {
                    Component.DestroyImmediate(t);
                }

                Transform parentTs = this.transform.parent;
                outlineGO.transform.SetParent(parentTs);

                // SetParent appends to the end of the parent's children, so this object becomes
                // the last sibling and renders after, and over, the shadow copy.
                this.transform.SetParent(null);
                this.transform.SetParent(parentTs);

                float srHigth = UIRoot.screenHight;
                // The offset scales with screen height: at 720 it is 1.44 units right and down,
                // with z increased by 2.
                float posOff = srHigth * 0.002f;

                outlineGO.transform.position = this.transform.position + new Vector3(posOff, -posOff, 2f);
                outlineGO.name = "outline";
                outlineTextComp = outlineGO.GetComponent<Text>();
                // Rich text is off on the copy, so SetOutlineText strips color tags before writing
                // and the shadow stays solid black.
                outlineTextComp.supportRichText = false;
            }

            if (outlineTextComp != null)
            {
                outlineTextComp.color = Color.black;
            }

            // Brings the copy in line with the text already on the main component.
            SetOutlineText(textComp.text);
        }

        public void SetAlignment(TextAnchor alignment)
        {
            if (textComp != null)
            {
                textComp.alignment = alignment;
            }
        }

        //
        // 摘要:   
        //     Set the Text of this Label.
        public void SetText(string text)
        {
            // Null text is ignored, and the main text is written only when it differs, but the
            // outline copy is refreshed either way.
            if (text != null && textComp != null && !string.Equals(textComp.text, text))
            {
                textComp.text = text;
            }
            //设置外描边文本
            SetOutlineText(text);
        }

        public void SetText(int id)
        {
            // If the table returns null, SetText ignores it and the current text stays; GetText
            // would show the ID instead.
            string str = TextTable.GetTextByID(id);
            SetText(str);
        }

        /// <summary>
        /// 设置文本外描边的描边文本
        /// </summary>
        private void SetOutlineText(string text)
        {
            // Null text leaves the outline copy as it was; empty text clears it along with the
            // main text.
            if (text == null)
            {
                return;
            }
            if (outlineTextComp != null)
            {
                string txt = GetTextWithoutStyle(text);
                outlineTextComp.text = txt;
            }
        }

        /// <summary>
        /// Sets the color of the text
        /// </summary>
        /// <param name="col">Color.</param>
        public void SetTextColor(Color col)
        {
            // A change in any channel triggers the write.
            if (col != textComp.color)
            {
                textComp.color = col;
            }
            if (outlineTextComp != null)
            {
                // The shadow keeps its own RGB, black from AddDrawOutline, and takes only the new
                // alpha, so fading the text fades its shadow with it.
                Color c = outlineTextComp.color;
                outlineTextComp.color = new Color(c.r, c.g, c.b, col.a);
            }
        }

        /// <summary>
        /// 文本可样式化后的文本高度,如果text不为空,返回文本的高度,如果为空,返回0
        /// </summary>
        /// <returns>The text preferr heigth.</returns>
        public float GetTextPreferHeigth()
        {
            if (textComp != null)
            {
                return textComp.preferredHeight;
            }
            return 0;
        }

        /// <summary>
        /// 文本可样式化后的文本宽度,如果text不为空,返回文本的宽度,如果为空,返回0
        /// </summary>
        /// <returns>The text prefer width.</returns>
        public float GetTextPreferWidth()
        {
            if(textComp != null){
				return textComp.preferredWidth;
            }
            return 0;
        }

        /// <summary>
        /// 获取文本行数
        /// </summary>
        public int GetTextLineCount()
        {
            if (textComp != null)
            {
                // Estimated lines: preferredHeight 60 at font size 19 and spacing 1 gives 3.16,
                // floored to 3, plus 1 = 4.
                float height = GetTextPreferHeigth();
                float lineSpace = textComp.lineSpacing;
                int fontSz = textComp.fontSize;
                float line = height / (fontSz * lineSpace);

                int count = Mathf.FloorToInt(line) + 1;
                return count;
            }
            return 0;
        }


        /// <summary>
        /// 获取无样式文本
        /// </summary>
        /// <param name="inputText">Input text.</param>
        private string GetTextWithoutStyle(string inputText)
        {
            // Text without a closing color tag is returned untouched; this check is
            // case-sensitive, while the replacements below ignore case.
            if (!inputText.Contains("</color>"))
            {
                return inputText;
            }

            //字体颜色
            string m_txt = Regex.Replace(inputText, @"<color[^>]*?>", string.Empty, RegexOptions.IgnoreCase);

            //字体标签
            m_txt = Regex.Replace(m_txt, @"</color>", string.Empty, RegexOptions.IgnoreCase);

            return m_txt;
        }

        public override void Set2DPos(Vector2 pos)
        {
            // z stays at ebv's current world z, and anchorMin times screen size is subtracted, so
            // with anchorMin (0.5, 0.5) on a 1280x720 screen, pos (700, 400) becomes (60, 40, z).
            Vector3 p = new Vector3(pos.x, pos.y, this.ebv.position.z);
            ebv.anchoredPosition3D = p - new Vector3(ebv.anchorMin.x * Screen.width, ebv.anchorMin.y * Screen.height, 0f);

            if (outlineGO != null)
            {
                // Here the shadow uses a fixed offset of one unit right and down, not the
                // screen-scaled offset used in AddDrawOutline.
                outlineGO.transform.position = this.transform.position + new Vector3(1f, -1f, 2f);
            }
        }

        public GameObject GetGameObject()
        {
            return this.gameObject;
        }

        public void SetSizeDelta(Vector2 size)
        {
            if (this.ebv != null)
            {
                this.ebv.sizeDelta = size;
            }
        }

        /// <summary>
        /// 修改字体颜色
        /// </summary>
        public void SetColor(Color col)
        {
            // Touches only the main text; SetTextColor also passes the alpha on to the shadow.
            textComp.color = col;
        }

        /// <summary>
        /// 修改字体颜色,字符串格式应为 #414444
        /// </summary>
        public void SetColorByString(string str)
        {
            Color col;
            // A string that fails to parse leaves the color unchanged.
            if (ColorUtility.TryParseHtmlString(str, out col))
            {
                SetColor(col);
            }
        }

        // 摘要:
        //     Shows the view.
        public override void Show()
        {
            base.Show();

            // base.Show decides visibility, and text and listeners are restored only if the view
            // ended up shown; Hide undoes them unconditionally.
            if (this.isViewShow)
            {
                if (textComp != null)
                {
                    SetToEnablePlace(null);
                }

                if (outlineTextComp != null)
                {
                    SetToEnablePlace(outlineTextComp.rectTransform);
                }
                AddInlineTextListeners();


                ActiveTrigger();
            }
        }

        public override void Hide()
        {
            base.Hide();

            if (textComp != null)
            {
                SetToDisablePlace(null);
            }

            if (outlineTextComp != null)
            {
                SetToDisablePlace(outlineTextComp.rectTransform);
            }
            RemoveInlineTextListeners();

            DeActiveTrigger();
        }

        void InitAtrTextScale()
        {
            // Types text_0, text_2 and text_6 keep their scale; every other type with a Text gets
            // its VO local scale multiplied by UIRoot.ScaleFactorBaseOn720.
            if (textComp != null && bvo.componentTypeName != "text_0" && bvo.componentTypeName != "text_2" && bvo.componentTypeName != "text_6")
            {
                UnityEngine.Vector3 normalScale = (Vector3)bvo.rTransInfo.localScale;
                UnityEngine.Vector3 finalScale = normalScale * UIRoot.ScaleFactorBaseOn720;
                SetScale(finalScale);
            }
        }

        #region 设置文本可重入

        // 摘要:
        //     Shows the view.
        public override void ShowView()
        {
            base.ShowView();
            // Re-registers listeners when the view is shown again; if they are already registered,
            // the flag makes this do nothing.
            AddInlineTextListeners();
        }

        /// <summary>
        ///  核心对象的重生需要重新加监听,
        /// 这里是为了修复 当视图进入动画未播放完时被销毁,重生不播放进入动画后文本不会添加事件响应
        /// 这会导致文本不受输入控制发送点击事件的问题
        /// </summary>
        public override void HideView()
        {
            base.HideView();
            RemoveInlineTextListeners();
        }

        public override Vector2 GetSize()
        {
            return base.GetSize();
        }

        public int GetFontSize()
        {
            return textComp.fontSize;
        }

        public string GetTextContent()
        {
            return (string)textComp.text;
        }

        #endregion

        #region inline事件

        void AddInlineTextListeners()
        {
            // Several show and reuse paths call this, so addListenered keeps the two listeners
            // from being added twice; without an InlineText nothing is registered and the flag
            // stays false.
            var infText = textComp as InlineText;
            if (!addListenered)
            {
                if (infText != null)
                {
                    NotificationManager.Instance.AddListener((int)ETouchMessage.FingerPress, OnFingerPress, EListenerPriority.Low);
                    NotificationManager.Instance.AddListener((int)ETouchMessage.FingerRelease, OnFingerRelease, EListenerPriority.Low);

                    addListenered = true;
                }
            }
        }

        void RemoveInlineTextListeners()
        {
            var infText = textComp as InlineText;
            // Removal mirrors registration, so a second call after removal does nothing.
            if (addListenered)
            {
                if (infText != null)
                {
                    NotificationManager.Instance.RemoveListener((int)ETouchMessage.FingerPress, OnFingerPress);
                    NotificationManager.Instance.RemoveListener((int)ETouchMessage.FingerRelease, OnFingerRelease);

                    addListenered = false;
                }
            }
        }

        public void OnFingerPress(int messageID, object content)
        {
            // Content must be a Vector2 touch position; the event reaches the InlineText only when
            // the depth check passes.
            var touchPos = (Vector2)content;
            if (IsInActiveDepthLayerRange(touchPos))
            {
                var infText = textComp as InlineText;
                (infText).OnFingerPress(messageID, content);
            }
        }

        public void OnFingerRelease(int messageID, object content)
        {
            var touchPos = (Vector2)content;
            if (IsInActiveDepthLayerRange(touchPos))
            {
                var infText = textComp as InlineText;
                (infText).OnFingerRelease(messageID, content);
            }
        }

        bool IsInActiveDepthLayerRange(Vector2 touchPos)
        {
            // The result depends only on the canvas depth for level: a depth above 10 rejects the
            // touch, and 10 or less accepts it.
            var layer = UISelectionDepth.GetCanvasDepth(level);
            if (layer > 10)
            {//这个表示不在处理规则范围内的UI触摸回调请求
                return false;
            }
            return true;
        }

        public void SetCharNumInLine(int num)
        {
            var infText = textComp as InlineText;
            if (infText != null)
            {
                infText.SetCharNumInLine(num);
            }
        }
        #endregion
        #region 释放资源

        public void OnDestroy()
        {
            // The shadow is a sibling, not a child, so destroying this object does not take it
            // along.
            RemoveInlineTextListeners();
            if (outlineGO != null)
            {
                GameObject.Destroy(outlineGO);
                outlineTextComp = null;
            }
        }
        #endregion
    }

}
