// Stand-in for the engine's canvas and text layer (UnityEngine.UIModule, TextRenderingModule):
// Canvas, CanvasRenderer, Font, TextGenerator and its settings, UIVertex, UILineInfo, UICharInfo.
// They keep the values set on them and draw nothing. The TextGenerator lays text out in a plain
// way, since there are no real fonts: each character is half the font size wide (a full size for
// characters beyond ASCII), each line is the font size times the line spacing high, lines wrap at
// the generation width, rich-text tags take no room, and every character gets four vertices
// (top-left, top-right, bottom-right, bottom-left), as the engine's generator gives them.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2
    }

    public enum TextAnchor
    {
        UpperLeft = 0,
        UpperCenter = 1,
        UpperRight = 2,
        MiddleLeft = 3,
        MiddleCenter = 4,
        MiddleRight = 5,
        LowerLeft = 6,
        LowerCenter = 7,
        LowerRight = 8
    }

    // A root canvas in a screen-space mode is placed by the engine: it covers the screen, facing
    // its camera at planeDistance (or, with no camera, at the screen's pixels), as laid out here
    // whenever those settings change.
    public sealed class Canvas : Behaviour
    {
        RenderMode m_RenderMode;
        Camera m_WorldCamera;
        float m_PlaneDistance = 100f;

        public int sortingOrder { get; set; }
        public bool overrideSorting { get; set; }
        public bool pixelPerfect { get; set; }

        public RenderMode renderMode
        {
            get { return m_RenderMode; }
            set { m_RenderMode = value; LayOut(); }
        }

        public Camera worldCamera
        {
            get { return m_WorldCamera; }
            set { m_WorldCamera = value; LayOut(); }
        }

        public float planeDistance
        {
            get { return m_PlaneDistance; }
            set { m_PlaneDistance = value; LayOut(); }
        }

        void LayOut()
        {
            if (gameObject == null || m_RenderMode == RenderMode.WorldSpace)
                return;
            for (Transform p = transform.parent; p != null; p = p.parent)
                if (p.GetComponent<Canvas>() != null)
                    return;
            RectTransform rt = gameObject.EnsureRectTransform();
            float w = Screen.width, h = Screen.height;
            rt.pivot = new Vector2(0.5f, 0.5f);
            rt.anchorMin = rt.anchorMax = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(w, h);
            Camera cam = m_WorldCamera;
            if (m_RenderMode == RenderMode.ScreenSpaceOverlay || cam == null)
            {
                rt.position = new Vector3(w / 2f, h / 2f, 0f);
                rt.rotation = Quaternion.identity;
                rt.localScale = Vector3.one;
                return;
            }
            Quaternion q = cam.transform.rotation;
            rt.position = cam.transform.position + Camera.Rotate(q, new Vector3(0f, 0f, m_PlaneDistance));
            rt.rotation = q;
            // World units per screen pixel at the plane.
            float s = cam.orthographic
                ? 2f * cam.orthographicSize / h
                : 2f * m_PlaneDistance * (float)System.Math.Tan(cam.fieldOfView * 0.5f * System.Math.PI / 180.0) / h;
            rt.localScale = new Vector3(s, s, s);
        }
    }

    public sealed class CanvasRenderer : Component
    {
        Mesh m_Mesh;

        public void SetMesh(Mesh mesh)
        {
            m_Mesh = mesh;
        }

        public void Clear()
        {
            m_Mesh = null;
        }
    }

    public sealed class Font : Object
    {
        public Font()
        {
        }

        public Font(string name)
        {
            this.name = name;
        }

        // A blank font is taken to hold every character.
        public bool HasCharacter(char c)
        {
            return true;
        }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
        public Vector2 uv0;
    }

    public struct UILineInfo
    {
        public int startCharIdx;
        public int height;
        public float topY;
    }

    public struct UICharInfo
    {
        public Vector2 cursorPos;
        public float charWidth;
    }

    public struct TextGenerationSettings
    {
        public Font font;
        public Color color;
        public int fontSize;
        public float lineSpacing;
        public bool richText;
        public float scaleFactor;
        public TextAnchor textAnchor;
        public bool alignByGeometry;
        public int resizeTextMaxSize;
        public Vector2 generationExtents;
        public Vector2 pivot;
        public bool generateOutOfBounds;
    }

    public sealed class TextGenerator
    {
        readonly List<UIVertex> m_Verts = new List<UIVertex>();
        readonly List<UILineInfo> m_Lines = new List<UILineInfo>();
        readonly List<UICharInfo> m_Chars = new List<UICharInfo>();

        public IList<UIVertex> verts { get { return m_Verts; } }
        public IList<UILineInfo> lines { get { return m_Lines; } }
        public IList<UICharInfo> characters { get { return m_Chars; } }
        public int lineCount { get { return m_Lines.Count; } }
        public int characterCountVisible { get; private set; }
        public Rect rectExtents { get; private set; }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            Layout(str ?? "", settings, settings.generationExtents.x);
            return true;
        }

        public float GetPreferredWidth(string str, TextGenerationSettings settings)
        {
            var gen = new TextGenerator();
            gen.Layout(str ?? "", settings, 0f);
            float w = 0f;
            foreach (var c in gen.m_Chars)
                w = System.Math.Max(w, c.cursorPos.x + c.charWidth - gen.rectExtents.x);
            return w;
        }

        public float GetPreferredHeight(string str, TextGenerationSettings settings)
        {
            var gen = new TextGenerator();
            gen.Layout(str ?? "", settings, settings.generationExtents.x);
            return gen.m_Lines.Count * LineHeight(settings);
        }

        static float LineHeight(TextGenerationSettings s)
        {
            return s.fontSize * (s.lineSpacing > 0 ? s.lineSpacing : 1f);
        }

        // Wraps at wrapWidth when it is above zero; a newline always breaks.
        void Layout(string str, TextGenerationSettings s, float wrapWidth)
        {
            m_Verts.Clear();
            m_Lines.Clear();
            m_Chars.Clear();
            Vector2 ext = s.generationExtents;
            float left = -ext.x * s.pivot.x;
            float top = ext.y * (1f - s.pivot.y);
            rectExtents = new Rect(left, top - ext.y, ext.x, ext.y);

            float lineH = LineHeight(s);
            float x = left, y = top;
            m_Lines.Add(new UILineInfo { startCharIdx = 0, height = (int)lineH, topY = y });
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                float w = c == '\n' ? 0f : (c < 128 ? 0.5f : 1f) * s.fontSize;
                if (s.richText && c == '<')
                {
                    int close = str.IndexOf('>', i);
                    if (close > i)
                    {
                        for (; i <= close; i++)
                            AddChar(x, y, 0f, lineH, s);
                        i = close;
                        continue;
                    }
                }
                if (wrapWidth > 0f && w > 0f && x + w > left + wrapWidth && x > left)
                {
                    x = left;
                    y -= lineH;
                    m_Lines.Add(new UILineInfo { startCharIdx = i, height = (int)lineH, topY = y });
                }
                AddChar(x, y, w, lineH, s);
                x += w;
                if (c == '\n')
                {
                    x = left;
                    y -= lineH;
                    m_Lines.Add(new UILineInfo { startCharIdx = i + 1, height = (int)lineH, topY = y });
                }
            }
            characterCountVisible = str.Length;
        }

        void AddChar(float x, float y, float w, float h, TextGenerationSettings s)
        {
            m_Chars.Add(new UICharInfo { cursorPos = new Vector2(x, y), charWidth = w });
            Color32 col = s.color;
            m_Verts.Add(new UIVertex { position = new Vector3(x, y, 0f), color = col });
            m_Verts.Add(new UIVertex { position = new Vector3(x + w, y, 0f), color = col, uv0 = new Vector2(1f, 0f) });
            m_Verts.Add(new UIVertex { position = new Vector3(x + w, y - h, 0f), color = col, uv0 = new Vector2(1f, 1f) });
            m_Verts.Add(new UIVertex { position = new Vector3(x, y - h, 0f), color = col, uv0 = new Vector2(0f, 1f) });
        }
    }
}
