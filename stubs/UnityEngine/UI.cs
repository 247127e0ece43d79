// Stand-in for UnityEngine.UI (the uGUI package): graphics, images, text, input fields, toggles,
// masks and effects, with the protected members the game's subclasses (InlineText, SpriteGraphic,
// MaskImage, OverWriteInputField) build on. They keep the values set on them and draw nothing.
// What the game's logic sees is kept: setting a Text's text (or a graphic's colour) marks its
// vertices dirty through the virtual SetVerticesDirty, and the canvas update at the end of the frame
// has each dirty graphic populate its mesh (OnPopulateMesh); an InputField's text, Append and
// deselect raise onValueChanged and onEndEdit.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;

namespace UnityEngine.UI
{
    /// <summary>
    /// Keeps the values set through uGUI's API. The only paths that react to changes run through
    /// Graphic's shared dirty list and InputField's events, and the points where this stub differs
    /// from uGUI are noted where they occur.
    /// </summary>
    public enum CanvasUpdate
    {
        Prelayout = 0,
        Layout = 1,
        PostLayout = 2,
        PreRender = 3,
        LatePreRender = 4,
        MaxUpdateValue = 5
    }

    public class VertexHelper
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();

        public void Clear()
        {
            m_Verts.Clear();
        }

        public void AddUIVertexQuad(UIVertex[] verts)
        {
            for (int i = 0; i < 4; i++)
                m_Verts.Add(verts[i]);
        }
    }

    public abstract class Graphic : UIBehaviour
    {
        // The engine's shared white texture and default UI material.
        protected static Texture2D s_WhiteTexture = new Texture2D(4, 4);
        static Material s_DefaultUI;

        Color m_Color = Color.white;
        Material m_Material;
        CanvasRenderer m_CanvasRenderer;

        public Color color
        {
            get { return m_Color; }
            set
            {
                if (m_Color == value)
                    return;
                m_Color = value;
                SetVerticesDirty();
            }
        }

        public bool raycastTarget { get; set; } = true;

        public virtual Material material
        {
            get
            {
                if (m_Material != null)
                    return m_Material;
                if (s_DefaultUI == null)
                    s_DefaultUI = new Material(Shader.Find("UI/Default")) { name = "Default UI Material" };
                return s_DefaultUI;
            }
            // Stores the material without calling SetMaterialDirty, which uGUI's setter does when
            // the value changes.
            set { m_Material = value; }
        }

        public virtual Texture mainTexture
        {
            get { return s_WhiteTexture; }
        }

        // A UI object's transform is a RectTransform (the engine swaps it in).
        public RectTransform rectTransform
        {
            get { return gameObject != null ? gameObject.EnsureRectTransform() : null; }
        }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (m_CanvasRenderer == null)
                {
                    m_CanvasRenderer = GetComponent<CanvasRenderer>();
                    if (m_CanvasRenderer == null)
                        m_CanvasRenderer = gameObject.AddComponent<CanvasRenderer>();
                }
                return m_CanvasRenderer;
            }
        }

        bool m_VertsDirty;

        // Queued for the canvas update at the end of the frame (EngineLoop runs it after
        // LateUpdate), as the engine's CanvasUpdateRegistry does; nothing is drawn headless.
        public virtual void SetVerticesDirty()
        {
            if (!IsActive())
                return;
            m_VertsDirty = true;
            lock (s_Dirty)
                if (!s_Dirty.Contains(this))
                    s_Dirty.Add(this);
        }

        static readonly List<Graphic> s_Dirty = new List<Graphic>();

        // The canvas update: each graphic still active whose vertices are dirty populates its mesh.
        internal static void RebuildDirty()
        {
            Graphic[] dirty;
            lock (s_Dirty)
            {
                dirty = s_Dirty.ToArray();
                s_Dirty.Clear();
            }
            foreach (Graphic g in dirty)
            {
                if (g.m_Destroyed || !g.m_VertsDirty || !g.IsActive())
                    continue;
                g.m_VertsDirty = false;
                try
                {
                    // The helper is filled and then dropped, whereas uGUI copies it into a mesh
                    // and hands that mesh to the CanvasRenderer.
                    g.OnPopulateMesh(new VertexHelper());
                }
                catch (System.Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }

        protected override void OnEnable()
        {
            SetVerticesDirty();
        }

        protected virtual void UpdateMaterial()
        {
        }

        // The engine rebuilds the material of a dirty graphic before drawing; here at once.
        public virtual void SetMaterialDirty()
        {
            if (IsActive())
                UpdateMaterial();
        }

        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
        }

        // No pixel-perfect canvas headless: the point stays where it is.
        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            return point;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
        protected bool m_ShouldRecalculateStencil = true;
        protected Material m_MaskMaterial;
        protected int m_StencilValue;

        public bool maskable { get; set; } = true;

        public virtual Material GetModifiedMaterial(Material baseMaterial)
        {
            return baseMaterial;
        }
    }

    public class Image : MaskableGraphic
    {
        public enum Type
        {
            Simple = 0,
            Sliced = 1,
            Tiled = 2,
            Filled = 3
        }

        public enum FillMethod
        {
            Horizontal = 0,
            Vertical = 1,
            Radial90 = 2,
            Radial180 = 3,
            Radial360 = 4
        }

        Sprite m_Sprite;
        float m_FillAmount = 1f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set
            {
                if (m_Sprite == value)
                    return;
                m_Sprite = value;
                SetVerticesDirty();
            }
        }

        /// <summary>
        /// These are plain properties here, whereas in uGUI changing type or fillMethod marks the
        /// vertices dirty.
        /// </summary>
        public Type type { get; set; }
        public FillMethod fillMethod { get; set; } = FillMethod.Radial360;

        public float fillAmount
        {
            get { return m_FillAmount; }
            // Clamps the value but does not call SetVerticesDirty, which uGUI's setter does when
            // the clamped value changes.
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        public override Texture mainTexture
        {
            get { return sprite != null ? sprite.texture : s_WhiteTexture; }
        }

        // Sizes the rect to the sprite's pixels, as the engine does at 100 pixels per unit on a
        // canvas that references 100.
        public void SetNativeSize()
        {
            if (sprite == null || rectTransform == null)
                return;
            rectTransform.anchorMax = rectTransform.anchorMin;
            rectTransform.sizeDelta = new Vector2(sprite.rect.width, sprite.rect.height);
        }
    }

    public class RawImage : MaskableGraphic
    {
        Texture m_Texture;

        public Texture texture
        {
            get { return m_Texture; }
            set
            {
                if (m_Texture == value)
                    return;
                m_Texture = value;
                SetVerticesDirty();
            }
        }

        public override Texture mainTexture
        {
            get { return m_Texture != null ? m_Texture : s_WhiteTexture; }
        }
    }

    public class Text : MaskableGraphic
    {
        protected string m_Text = string.Empty;
        protected bool m_DisableFontTextureRebuiltCallback;

        // Serialized, so a text prefab carries its font.
        [SerializeField]
        Font m_Font;
        int m_FontSize = 14;
        float m_LineSpacing = 1f;
        // Read-only fields, so a copy made by Instantiate gets generators of its own.
        readonly TextGenerator m_TextCache = new TextGenerator();
        readonly TextGenerator m_TextCacheForLayout = new TextGenerator();

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    if (string.IsNullOrEmpty(m_Text))
                        return;
                    m_Text = "";
                    SetVerticesDirty();
                }
                else if (m_Text != value)
                {
                    m_Text = value;
                    SetVerticesDirty();
                }
            }
        }

        public Font font
        {
            get { return m_Font; }
            set
            {
                if (m_Font == value)
                    return;
                m_Font = value;
                SetVerticesDirty();
            }
        }

        public int fontSize
        {
            get { return m_FontSize; }
            set
            {
                if (m_FontSize == value)
                    return;
                m_FontSize = value;
                SetVerticesDirty();
            }
        }

        public float lineSpacing
        {
            get { return m_LineSpacing; }
            set
            {
                if (m_LineSpacing == value)
                    return;
                m_LineSpacing = value;
                SetVerticesDirty();
            }
        }

        /// <summary>
        /// These only store the value, whereas uGUI's setters for them mark the text's vertices
        /// dirty.
        /// </summary>
        public TextAnchor alignment { get; set; } = TextAnchor.UpperLeft;
        public bool supportRichText { get; set; } = true;
        public bool alignByGeometry { get; set; }
        public int resizeTextMaxSize { get; set; } = 40;

        // Canvas pixels per unit; 1 on an unscaled canvas.
        public float pixelsPerUnit
        {
            get { return 1f; }
        }

        public TextGenerator cachedTextGenerator
        {
            get { return m_TextCache; }
        }

        public TextGenerator cachedTextGeneratorForLayout
        {
            get { return m_TextCacheForLayout; }
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            RectTransform rt = rectTransform;
            return new TextGenerationSettings
            {
                generationExtents = extents,
                font = font,
                fontSize = fontSize,
                lineSpacing = lineSpacing,
                richText = supportRichText,
                scaleFactor = pixelsPerUnit,
                textAnchor = alignment,
                alignByGeometry = alignByGeometry,
                resizeTextMaxSize = resizeTextMaxSize,
                color = color,
                pivot = rt != null ? rt.pivot : new Vector2(0.5f, 0.5f)
            };
        }

        public override Texture mainTexture
        {
            // Always the white texture here, whereas uGUI returns the font's atlas texture when
            // the font has a material with one.
            get { return s_WhiteTexture; }
        }

        public virtual float preferredWidth
        {
            get
            {
                var settings = GetGenerationSettings(Vector2.zero);
                return cachedTextGeneratorForLayout.GetPreferredWidth(m_Text, settings) / pixelsPerUnit;
            }
        }

        public virtual float preferredHeight
        {
            get
            {
                float width = rectTransform != null ? rectTransform.rect.size.x : 0f;
                var settings = GetGenerationSettings(new Vector2(width, 0.0f));
                return cachedTextGeneratorForLayout.GetPreferredHeight(m_Text, settings) / pixelsPerUnit;
            }
        }
    }

    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
        public Graphic targetGraphic { get; set; }

        public Image image
        {
            get { return targetGraphic as Image; }
            set { targetGraphic = value; }
        }

        public virtual bool IsInteractable()
        {
            // Reads only the interactable flag, whereas uGUI also returns false when an enclosing
            // CanvasGroup disallows interaction.
            return interactable;
        }

        public virtual void OnDeselect(BaseEventData eventData)
        {
        }
    }

    public class Toggle : Selectable
    {
        /// <summary>
        /// Only stored here, whereas uGUI's setter also switches the checkmark graphic and raises
        /// onValueChanged.
        /// </summary>
        public bool isOn { get; set; }
    }

    public class InputField : Selectable
    {
        public enum InputType
        {
            Standard = 0,
            AutoCorrect = 1,
            Password = 2
        }

        public enum CharacterValidation
        {
            None = 0,
            Integer = 1,
            Decimal = 2,
            Alphanumeric = 3,
            Name = 4,
            EmailAddress = 5
        }

        public enum LineType
        {
            SingleLine = 0,
            MultiLineSubmit = 1,
            MultiLineNewline = 2
        }

        protected enum EditState
        {
            Continue = 0,
            Finish = 1
        }

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);

        public class SubmitEvent : UnityEvent<string>
        {
        }

        public class OnChangeEvent : UnityEvent<string>
        {
        }

        protected string m_Text = string.Empty;
        protected Text m_TextComponent;
        protected Graphic m_Placeholder;
        protected TouchScreenKeyboard m_Keyboard;
        protected int m_DrawStart;
        protected int m_DrawEnd;

        readonly TextGenerator m_InputTextCache = new TextGenerator();
        int m_CaretPosition;
        int m_CaretSelectPosition;

        // Read-only, so a copy made by Instantiate has listeners of its own.
        public OnChangeEvent onValueChanged { get; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; } = new SubmitEvent();
        public OnValidateInput onValidateInput { get; set; }

        public InputType inputType { get; set; }
        public LineType lineType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public int characterLimit { get; set; }
        public bool shouldHideMobileInput { get; set; }

        public bool multiLine
        {
            get { return lineType != LineType.SingleLine; }
        }

        public Text textComponent
        {
            get { return m_TextComponent; }
            set { m_TextComponent = value; }
        }

        public Graphic placeholder
        {
            get { return m_Placeholder; }
            set { m_Placeholder = value; }
        }

        protected TextGenerator cachedInputTextGenerator
        {
            get { return m_InputTextCache; }
        }

        protected int caretPositionInternal
        {
            get { return m_CaretPosition; }
            set { m_CaretPosition = System.Math.Clamp(value, 0, m_Text.Length); }
        }

        protected int caretSelectPositionInternal
        {
            get { return m_CaretSelectPosition; }
            set { m_CaretSelectPosition = System.Math.Clamp(value, 0, m_Text.Length); }
        }

        // Cut to characterLimit; raises onValueChanged when the text changes.
        public string text
        {
            get { return m_Text; }
            set
            {
                // Unlike uGUI's setter, this does not run the new text through character
                // validation, and a single-line field keeps its newlines.
                string v = value ?? "";
                if (characterLimit > 0 && v.Length > characterLimit)
                    v = v.Substring(0, characterLimit);
                if (m_Text == v)
                    return;
                m_Text = v;
                caretPositionInternal = m_CaretPosition;
                caretSelectPositionInternal = m_CaretSelectPosition;
                SendOnValueChangedAndUpdateLabel();
            }
        }

        void SendOnValueChangedAndUpdateLabel()
        {
            onValueChanged.Invoke(m_Text);
            if (m_TextComponent != null)
                m_TextComponent.text = m_Text;
            if (m_Placeholder != null)
                m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
        }

        public void MoveTextEnd(bool shift)
        {
            int end = m_Text.Length;
            if (shift)
            {
                caretSelectPositionInternal = end;
            }
            else
            {
                caretPositionInternal = end;
                caretSelectPositionInternal = end;
            }
        }

        // Inserts the character at the caret if the limit and the validation let it in.
        protected virtual void Append(char input)
        {
            if (characterLimit > 0 && m_Text.Length >= characterLimit)
                return;
            if (onValidateInput != null)
                input = onValidateInput(m_Text, caretPositionInternal, input);
            else if (characterValidation != CharacterValidation.None)
                input = Validate(m_Text, caretPositionInternal, input);
            if (input == 0)
                return;
            // Inserts at the caret and leaves any selection in place, whereas uGUI deletes the
            // selected text before inserting.
            int at = caretPositionInternal;
            m_Text = m_Text.Insert(at, input.ToString());
            caretPositionInternal = caretSelectPositionInternal = at + 1;
            SendOnValueChangedAndUpdateLabel();
        }

        // The character to put in, or 0 to refuse it.
        protected char Validate(string text, int pos, char ch)
        {
            switch (characterValidation)
            {
                // uGUI's Integer and Decimal checks also refuse a character typed in front of an
                // existing leading minus sign, and this stub does not.
                case CharacterValidation.Integer:
                    if (ch >= '0' && ch <= '9') return ch;
                    if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
                    return (char)0;
                case CharacterValidation.Decimal:
                    if (ch >= '0' && ch <= '9') return ch;
                    if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
                    if (ch == '.' && !text.Contains(".")) return ch;
                    return (char)0;
                case CharacterValidation.Alphanumeric:
                    return char.IsAsciiLetterOrDigit(ch) ? ch : (char)0;
                // Accepts any letter, space or apostrophe, whereas uGUI's Name check also changes
                // letter case by word position and refuses doubled spaces and apostrophes.
                case CharacterValidation.Name:
                    return char.IsLetter(ch) || ch == ' ' || ch == '\'' ? ch : (char)0;
                // Accepts a repeated '@' and consecutive dots, whereas uGUI refuses a second '@'
                // and two dots in a row.
                case CharacterValidation.EmailAddress:
                    return char.IsAsciiLetterOrDigit(ch) || "@.!#$%&'*+-/=?^_`{|}~".IndexOf(ch) >= 0 ? ch : (char)0;
            }
            return ch;
        }

        // Editing ends: onEndEdit gets the text.
        public override void OnDeselect(BaseEventData eventData)
        {
            // Raises onEndEdit on every deselect, whereas uGUI raises it only when the field was
            // being edited.
            onEndEdit.Invoke(m_Text);
        }

        public virtual void Rebuild(CanvasUpdate update)
        {
        }
    }

    public class Mask : UIBehaviour
    {
        public bool showMaskGraphic { get; set; } = true;
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
    }

    public class Shadow : BaseMeshEffect
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
    }

    public class Outline : Shadow
    {
    }

    // The engine's pool of stencil materials: Add gives a copy of the base material carrying the
    // stencil settings, Remove lets it go.
    public static class StencilMaterial
    {
        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask, int readMask, int writeMask)
        {
            if (baseMat == null)
                return null;
            // Makes a new copy on every call, and Remove does nothing. uGUI instead reuses a
            // pooled material with matching settings, counts references and destroys the material
            // when the count reaches zero.
            var m = new Material(baseMat);
            m.SetFloat("_Stencil", stencilID);
            m.SetFloat("_StencilOp", (int)operation);
            m.SetFloat("_StencilComp", (int)compareFunction);
            m.SetFloat("_StencilReadMask", readMask);
            m.SetFloat("_StencilWriteMask", writeMask);
            m.SetFloat("_ColorMask", (int)colorWriteMask);
            return m;
        }

        public static void Remove(Material customMat)
        {
        }
    }

    public static class MaskUtilities
    {
        // The nearest enclosing canvas that overrides sorting, else the outermost one.
        public static Transform FindRootSortOverrideCanvas(Transform start)
        {
            Canvas found = null;
            for (Transform t = start; t != null; t = t.parent)
            {
                Canvas c = t.GetComponent<Canvas>();
                if (c != null && c.enabled)
                {
                    found = c;
                    if (c.overrideSorting)
                        break;
                }
            }
            return found != null ? found.transform : null;
        }

        // How many active masks enclose the transform, counting up to stopAfter.
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0;
            if (transform == stopAfter)
                return depth;
            for (Transform t = transform.parent; t != null; t = t.parent)
            {
                Mask m = t.GetComponent<Mask>();
                // Counts a mask whenever the Mask component is active, whereas uGUI also requires
                // the mask's graphic to be active.
                if (m != null && m.IsActive())
                    depth++;
                if (t == stopAfter)
                    break;
            }
            return depth;
        }
    }
}
