/*
 * Extends the UI Text so a string can hold inline sprite tags, link tags and angle-bracket
 * attribute tags. When the text changes, SetVerticesDirty reparses it into split pieces and builds
 * an output string: each sprite becomes a run of W placeholder characters, each link becomes its
 * name, and every piece gets a recorded vertex range. OnPopulateMesh generates glyphs for that
 * output. On the first pass after a change, it uses the ranges to place sprite quads on a child
 * SpriteGraphic mesh and to compute link hit boxes and underline quads. Update cycles animated
 * sprite frames by rewriting their UVs, and a tap is hit-tested against link boxes to post a
 * notification.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using EVVONEX.Core;

namespace EVVONEX.UI
{
    [SLua.CustomLuaClass]
    public class InlineText : Text
    {

        /// <summary>
        /// UnityEvent carrying a string and an int, marked Serializable so Unity can store it on a
        /// component.
        /// </summary>
        [Serializable]
        public class HrefClickEvent : UnityEvent<string, int>
        { }




        /// <summary>
        /// 标记是否需要绘制
        /// </summary>
        bool _isDirty = false;

        /// <summary>
        /// 图文混排需要的显示属性
        /// </summary>
        SpriteGraphicInfo _spriteGraphicInfo;

        /// <summary>
        /// 图文混排需要的数据属性
        /// </summary>
        MeshInfo _meshInfo;

        /// <summary>
        /// 是否是图文混排
        /// </summary>
        public bool isSupportImageText;

        /// <summary>
        /// 是否是包括emoji
        /// </summary>
        public bool isSupportEmoji;

        /// <summary>
        /// 是否按单行字符数换行
        /// </summary>
        public bool isMulte;

        /// <summary>
        /// 单行显示字符数量
        /// </summary>
        public int charNumInLine;



        /// <summary>
        /// 记录Text的内容
        /// </summary>
        string _OldText = string.Empty;

        /// <summary>
        /// 记录处理 前缀的Text
        /// </summary>
        string _OutputText = string.Empty;



        /// <summary>
        /// 动画当前的时间，<see cref="_AnimationDeltaTime"/>确定动画的频率
        /// </summary>
        float _animationTime = 0;

        /// <summary>
        /// 当前动画的播放索引
        /// </summary>
        private int _AnimationIndex = 0;

        /// <summary>
        /// 动画刷新速度 越大越快
        /// </summary>
        [SerializeField, Range(1, 10)]
        private float _AnimationSpeed = 5;

        /// <summary>
        /// 动画更新时间间隔,用于定帧
        /// </summary>
        float _AnimationDeltaTime = 1;

        /// <summary>
        /// Emoji pieces in text order, rebuilt by UpdateDrawnSprite; sprite i owns entries 4i to 4i
        /// + 3 in the mesh vertex and UV arrays.
        /// </summary>
        List<EmojiSplitString> _listSpriteInfo = new List<EmojiSplitString>();





        /// <summary>
        /// Screen position of the last finger press, compared with the release position to tell a
        /// tap from a drag.
        /// </summary>
        Vector2 pressPos = Vector2.zero;
        Vector2 releasePos = Vector2.zero;

        /// <summary>
        /// Scratch quad reused for copying glyph vertices and building underline quads; corners are
        /// filled one at a time and the quad is handed to AddUIVertexQuad once all four are set.
        /// </summary>
        readonly UIVertex[] m_TempVerts = new UIVertex[4];

        /// <summary>
        /// Pieces of the current text in order, built by SplitString2StrType. CovertStrType2Str
        /// stores each piece's vertex range in the output string, and the mesh, bounds and click
        /// code read those ranges.
        /// </summary>
        List<BaseSplitString> splitList = new List<BaseSplitString>();

        /// <summary>
        /// Initializes the InlineManager instance, which emoji parsing and animation later query
        /// for sprite groups.
        /// </summary>
        protected override void Awake()
        {
            InlineManager.Instance.Initialize();
        }

        /// <summary>
        /// Ensures a SpriteGraphic child exists, then enables rich text so attribute tags left in
        /// the output are read as markup, and turns on geometry-based alignment.
        /// </summary>
        protected override void Start()
        {
            AddSpriteGraphic();
            supportRichText = true;
            alignByGeometry = true;
            ActiveText();
        }

        /// <summary>
        /// Creates the sprite info and its Mesh only once. It then reuses a SpriteGraphic found
        /// among the children or adds a child named SpriteGraphic; SetParent with false keeps a new
        /// child at the local origin, so its position starts out matching the text's.
        /// </summary>
        private void AddSpriteGraphic()
        {

            if (_spriteGraphicInfo == null)
            {
                _spriteGraphicInfo = new SpriteGraphicInfo();
                _spriteGraphicInfo._Mesh = new Mesh();
            }

            SpriteGraphic _spGraphic = GetComponentInChildren<SpriteGraphic>();
            if (null == _spGraphic)
            {
                GameObject go = new GameObject("SpriteGraphic");
                go.transform.SetParent(transform, false);
                _spGraphic = go.AddComponent<SpriteGraphic>();
            }
            _spriteGraphicInfo._SpriteGraphic = _spGraphic;
        }

        public void OnFingerPress(int messageID, object content)
        {
            // content is unboxed as a Vector2 screen position.
            pressPos = (Vector2)content;
        }

        public void OnFingerRelease(int messageID, object content)
        {
            releasePos = (Vector2)content;
            // A release within 1 unit of the press counts as a tap; e.g. press (100, 50) and
            // release (100.6, 50.5) are about 0.78 apart, so OnPointerClick runs.
            if (Vector2.Distance(releasePos, pressPos) <= 1)
            {
                OnPointerClick(releasePos);
            }
        }

        void Update()
        {
            // isSupportEmoji is set only when an emoji's sprite group has several frames, so
            // animation runs just for such text.
            if (isSupportEmoji)
            {
                DrawSpriteAnimation();
            }
        }

        public void ActiveText()
        {
        }

        public override void SetVerticesDirty()
        {
            // Reparses before the base call queues the rebuild, so OnPopulateMesh sees the new
            // output string and ranges.
            CheckTextChange(false);
            base.SetVerticesDirty();
        }

        void CheckTextChange(bool forceRedraw = false)
        {
            // Parsing is skipped when text equals the last parsed value, unless forceRedraw is
            // set.
            if (_OldText != text || forceRedraw)
            {
                _OldText = text;
                // Both flags are cleared first because AddSplitString only ever sets them to true.
                isSupportImageText = false;
                isSupportEmoji = false;
                SplitString2StrType(text);
                _OutputText = CovertStrType2Str();
                // Tells the next OnPopulateMesh to recompute sprite quads and link boxes from
                // fresh vertex positions.
                _isDirty = true;

                // The sprite child is shown only when the text contains an emoji or link piece.
                if (_spriteGraphicInfo != null && null != _spriteGraphicInfo._SpriteGraphic)
                {
                    _spriteGraphicInfo._SpriteGraphic.enabled = isSupportImageText;
                }
            }
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (font == null)
            {
                return;
            }
            // Plain text takes the base Text path; otherwise glyphs come from _OutputText, where
            // emojis are placeholder runs and links are their names, not the raw tags.
            if (!isSupportImageText)
            {
                base.OnPopulateMesh(toFill);
                return;
            }
            // Held true while the generator runs, as base Text does, so font texture rebuild
            // callbacks do not fire mid-population.
            m_DisableFontTextureRebuiltCallback = true;
            Vector2 extents = rectTransform.rect.size;//生成范围
            var settings = GetGenerationSettings(extents);
            cachedTextGenerator.Populate(_OutputText, settings);

            var verts = cachedTextGenerator.verts;
            var unitsPerPixel = 1 / pixelsPerUnit;
            // The last four generator vertices, one quad, are left out of the copy loops below.
            int vertCount = verts.Count - 4;

            // Offset that snaps the first vertex to the pixel grid; the same shift is added to
            // every vertex so the whole block moves together.
            Vector2 roundingOffset = new Vector2(verts[0].position.x, verts[0].position.y) * unitsPerPixel;
            roundingOffset = PixelAdjustPoint(roundingOffset) - roundingOffset;
            toFill.Clear();
            // Zeroes the UVs of emoji placeholder glyphs before they are copied into toFill.
            ClearQuadUVs(verts);

            // Vertex positions are recorded only on the first rebuild after a text change; later
            // rebuilds reuse the quads and boxes already computed.
            if (_isDirty)
            {
                List<Vector3> _listVertsPos = new List<Vector3>();
                if (roundingOffset != Vector2.zero)
                {
                    for (int i = 0; i < vertCount; ++i)
                    {
                        // i & 3 is i modulo 4, the corner within the current character's quad; the
                        // quad is emitted once its fourth corner is set.
                        int tempVertsIndex = i & 3;
                        m_TempVerts[tempVertsIndex] = verts[i];
                        m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                        m_TempVerts[tempVertsIndex].position.x += roundingOffset.x;
                        m_TempVerts[tempVertsIndex].position.y += roundingOffset.y;
                        if (tempVertsIndex == 3)
                        {
                            toFill.AddUIVertexQuad(m_TempVerts);
                        }
                        // Positions keep generator order, so index 4c is the first corner of
                        // output character c, matching the ranges set in CovertStrType2Str.
                        _listVertsPos.Add(m_TempVerts[tempVertsIndex].position);
                    }
                }
                else
                {
                    for (int i = 0; i < vertCount; ++i)
                    {
                        int tempVertsIndex = i & 3;
                        m_TempVerts[tempVertsIndex] = verts[i];
                        m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                        if (tempVertsIndex == 3)
                        {
                            toFill.AddUIVertexQuad(m_TempVerts);
                        }
                        _listVertsPos.Add(m_TempVerts[tempVertsIndex].position);
                    }
                }
                // Places the sprite quads and uploads the sprite mesh, then builds link hit boxes
                // and appends underline quads to toFill.
                CalcQuadInfo(_listVertsPos);
                CalcBoundsInfo(_listVertsPos, toFill, settings);
                _isDirty = false;
            }
            else
            {
                if (roundingOffset != Vector2.zero)
                {
                    for (int i = 0; i < vertCount; ++i)
                    {
                        int tempVertsIndex = i & 3;
                        m_TempVerts[tempVertsIndex] = verts[i];
                        m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                        m_TempVerts[tempVertsIndex].position.x += roundingOffset.x;
                        m_TempVerts[tempVertsIndex].position.y += roundingOffset.y;
                        if (tempVertsIndex == 3)
                        {
                            toFill.AddUIVertexQuad(m_TempVerts);
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < vertCount; ++i)
                    {
                        int tempVertsIndex = i & 3;
                        m_TempVerts[tempVertsIndex] = verts[i];
                        m_TempVerts[tempVertsIndex].position *= unitsPerPixel;
                        if (tempVertsIndex == 3)
                        {
                            toFill.AddUIVertexQuad(m_TempVerts);
                        }
                    }
                }
                // Re-uploads the existing sprite mesh without recomputing positions.
                RefreshMesh();
            }
            m_DisableFontTextureRebuiltCallback = false;
        }

        /// <summary>
        /// preferred W H
        /// </summary>
        public override float preferredWidth
        {
            get
            {
                var settings = GetGenerationSettings(Vector2.zero);
                // Layout measures _OutputText, so the width reflects placeholders and link names
                // rather than raw tags.
                return cachedTextGeneratorForLayout.GetPreferredWidth(_OutputText, settings) / pixelsPerUnit;
            }
        }

        public override float preferredHeight
        {
            get
            {
                // Uses the current rect width with unlimited height, so wrapping matches the
                // laid-out width.
                var settings = GetGenerationSettings(new Vector2(rectTransform.rect.size.x, 0.0f));
                return cachedTextGeneratorForLayout.GetPreferredHeight(_OutputText, settings) / pixelsPerUnit;
            }
        }

        /// <summary>
        /// For each emoji piece, sets uv0 to zero on vertices from beginIndex through endIndex + 1,
        /// which covers every corner of its placeholders; e.g. range 12 to 18 clears vertices 12 to
        /// 19, capped at the vertex count.
        /// </summary>
        void ClearQuadUVs(IList<UIVertex> verts)
        {
            for (int i = 0; i < splitList.Count; i++)
            {
                if (!(splitList[i] is EmojiSplitString)) continue;
                LogError("Clear " + i);
                EmojiSplitString split = (EmojiSplitString)splitList[i];
                for (int beginIndex = split.beginIndex; beginIndex < split.endIndex + 2 && beginIndex < verts.Count; beginIndex++)
                {
    LogError("Clear true " + split.beginIndex);
                    UIVertex v = verts[beginIndex];
                    v.uv0 = Vector2.zero;
                    verts[beginIndex] = v;
                }
            }
        }

        /// <summary>
        /// Builds one quad per emoji over its run of placeholder characters. Corners 0 and 3 come
        /// from the first character's quad (beginIndex and beginIndex + 3), and corners 1 and 2
        /// from the last character's (endIndex - 1 and endIndex). Pieces whose indices fall outside
        /// the recorded positions are skipped.
        /// </summary>
        void CalcQuadInfo(List<Vector3> _listVertsPos)
        {
            for (int i = 0; i < splitList.Count; i++)
            {
                if (!(splitList[i] is EmojiSplitString)) continue;
                EmojiSplitString split = (EmojiSplitString)splitList[i];
                if (split.beginIndex + 4 > _listVertsPos.Count ||
                    split.endIndex > _listVertsPos.Count)
                {
                    // Error!
                    continue;
                }
                else
                {
                    split.pos[0] = _listVertsPos[split.beginIndex];
                    split.pos[1] = _listVertsPos[split.endIndex - 1];
                    split.pos[2] = _listVertsPos[split.endIndex];
                    split.pos[3] = _listVertsPos[split.beginIndex + 3];

                    // Scales the quad height by the group's height factor around its middle: with
                    // corner 0 at y 10, corner 3 at y -10 and height 1.5, h is 0.5 * 20 / 2 = 5,
                    // giving y 15 and -15, a height of 30.
                    float h = (split.height - 1) * (split.pos[0].y - split.pos[3].y) / 2;
                    Vector3 v = new Vector3(0, h, 0);
                    split.pos[0] += v;
                    split.pos[1] += v;
                    split.pos[2] -= v;
                    split.pos[3] -= v;
                }
            }
            // Every emoji quad is set before the sprite mesh is rebuilt from them.
            UpdateDrawnSprite();
        }

        /// <summary>
        /// Collects emoji pieces in text order, clears the sprite renderer and drops the old mesh
        /// data. If no emoji remains, _meshInfo stays null and the cleared renderer stays empty.
        /// </summary>
        void UpdateDrawnSprite()
        {
            _listSpriteInfo.Clear();

            for (int i = 0; i < splitList.Count; i++)
            {
                if (splitList[i] is EmojiSplitString)
                    _listSpriteInfo.Add((EmojiSplitString)splitList[i]);
            }

            if (_spriteGraphicInfo != null)
            {
                _spriteGraphicInfo._SpriteGraphic.canvasRenderer.Clear();
            }
            _meshInfo = null;

            UpdateTextInfo(_listSpriteInfo);
        }

        /// <summary>
        /// Copies each piece's corners and UVs into flat arrays, four entries per sprite at index
        /// 4i, and its tag at index i for animation lookup. Empty input or missing sprite info
        /// leaves _meshInfo null.
        /// </summary>
        public void UpdateTextInfo(List<EmojiSplitString> _value)
        {
            if (_spriteGraphicInfo == null)
                return;
            if (_value.Count <= 0)
                return;
            int len = _value.Count;

            Vector3 pos_Text = transform.position;
            Vector3 pos_Sprite = _spriteGraphicInfo._SpriteGraphic.transform.position;
            // Shifts the text-local positions by the world offset between the text and its sprite
            // child, scaled by 1 / pixelsPerUnit; the shift is zero when the child sits at the
            // text's origin.
            Vector3 offset = (pos_Text - pos_Sprite) * (1 / pixelsPerUnit);

            _meshInfo = new MeshInfo();
            _meshInfo._Tag = new string[len];
            _meshInfo._Vertices = new Vector3[len * 4];
            _meshInfo._UV = new Vector2[len * 4];
            _meshInfo._Triangles = new int[len * 6];

            for (int i = 0; i < _value.Count; i++)
            {
                int index = i * 4;
                _meshInfo._Tag[i] = _value[i].tag;
                _meshInfo._Vertices[index] = _value[i].pos[0] + offset;
                _meshInfo._Vertices[index + 1] = _value[i].pos[1] + offset;
                _meshInfo._Vertices[index + 2] = _value[i].pos[2] + offset;
                _meshInfo._Vertices[index + 3] = _value[i].pos[3] + offset;
                _meshInfo._UV[index] = _value[i].uv[0];
                _meshInfo._UV[index + 1] = _value[i].uv[1];
                _meshInfo._UV[index + 2] = _value[i].uv[2];
                _meshInfo._UV[index + 3] = _value[i].uv[3];
            }
            DrawSprites();
        }

        /// <summary>
        /// 绘制图片动画
        /// </summary>
        public void DrawSpriteAnimation()
        {
            // Time grows by deltaTime times speed, and a frame step happens once it reaches
            // _AnimationDeltaTime; with speed 5 and interval 1, that is every 0.2 seconds.
            _animationTime += Time.deltaTime * _AnimationSpeed;

            if (_animationTime >= _AnimationDeltaTime)//动画变化的计数 
            {
                _AnimationIndex++;
                if (_spriteGraphicInfo == null || _meshInfo == null)
                    return;
                for (int i = 0; i < _meshInfo._Tag.Length; i++)
                {
                    SpriteInfoGroup spGroup = InlineManager.Instance.GetSpriteInfoGroupAways(_meshInfo._Tag[i]);
                    List<SpriteInfor> sparr = spGroup.listSpriteInfor;
                    if (sparr.Count <= 1)
                        continue;
                    // Each multi-frame sprite shows frame _AnimationIndex modulo its frame count,
                    // e.g. index 7 with 3 frames shows frame 1; single-frame groups keep their
                    // UVs.
                    int spIndex = _AnimationIndex % (sparr.Count);
                    int index = i * 4;
                    _meshInfo._UV[index] = sparr[spIndex].uv[0];
                    _meshInfo._UV[index + 1] = sparr[spIndex].uv[1];
                    _meshInfo._UV[index + 2] = sparr[spIndex].uv[2];
                    _meshInfo._UV[index + 3] = sparr[spIndex].uv[3];
                }

                RefreshMesh();
                _animationTime = 0;
            }
        }

        /// <summary>
        /// Writes two triangles per sprite, corners (0, 1, 2) and (0, 2, 3) offset by 4j; for
        /// sprite j = 1 the six indices are 4, 5, 6, 4, 6, 7.
        /// </summary>
        void DrawSprites()
        {
            int[] _triangles = _meshInfo._Triangles;
            for (int i = 0; i < _triangles.Length; i++)
            {
                if (i % 6 == 0)
                {
                    int j = i / 6;
                    _triangles[i] = 4 * j;
                    _triangles[i + 1] = 1 + 4 * j;
                    _triangles[i + 2] = 2 + 4 * j;
                    _triangles[i + 3] = 0 + 4 * j;
                    _triangles[i + 4] = 2 + 4 * j;
                    _triangles[i + 5] = 3 + 4 * j;
                }
            }
            RefreshMesh();
        }

        /// <summary>
        /// Loads _meshInfo into the shared Mesh and hands it to the SpriteGraphic, which pushes it
        /// to its canvas renderer; with no mesh info nothing changes.
        /// </summary>
        void RefreshMesh()
        {
            if (_meshInfo != null)
            {
                Mesh _mesh = _spriteGraphicInfo._Mesh;
                _mesh.Clear();
                _mesh.vertices = _meshInfo._Vertices;
                _mesh.uv = _meshInfo._UV;
                _mesh.triangles = _meshInfo._Triangles;
                SpriteGraphic spGraphic = _spriteGraphicInfo._SpriteGraphic;
                spGraphic.SetMesh(_mesh);
            }
        }

        /// <summary>
        /// Builds each link's hit boxes from the recorded vertex positions, one Rect per line the
        /// link spans, then appends underline quads for links with showLine set.
        /// </summary>
        void CalcBoundsInfo(List<Vector3> _listVertsPos, VertexHelper toFill, TextGenerationSettings settings)
        {
            // First we need to know where our character vertices are located.
            for (int i = 0; i < splitList.Count; i++)
            {
                if (!(splitList[i] is LinkSplitString)) continue;
                LinkSplitString split = (LinkSplitString)splitList[i];
                split.boxes.Clear();
                if (split.beginIndex >= _listVertsPos.Count)
                {
                    // Error!
                    continue;
                }

                var pos = _listVertsPos[split.beginIndex];
                var bounds = new Bounds(pos, Vector3.zero);
                for (int beginIndex = split.beginIndex, endIndex = split.endIndex; beginIndex < endIndex; ++beginIndex)
                {
                    if (beginIndex >= _listVertsPos.Count)
                    {
                        // Error!
                        break;
                    }

                    pos = _listVertsPos[beginIndex];
                    // A vertex left of the current box's minimum x is taken as the start of a
                    // wrapped line: the box so far is saved and a new one starts at that vertex.
                    if (pos.x < bounds.min.x) // Next line begins at left-most position.
                    {
                        split.boxes.Add(new Rect(bounds.min, bounds.size));
                        bounds = new Bounds(pos, Vector3.zero);
                    }
                    else
                    {
                        bounds.Encapsulate(pos);// Expand bounds to encapsulate the specified point.
                    }
                }
                // The last open box is always saved, so a link whose start lies within the
                // positions gets at least one box.
                split.boxes.Add(new Rect(bounds.min, bounds.size));
            }


            // 下划线
            TextGenerator lineText = new TextGenerator();
            // A generated underscore supplies template vertices; only their color and position are
            // replaced below, so it must yield at least four vertices.
            lineText.Populate("_", settings);
            var lineVerts = lineText.verts;
            for (int i = 0; i < splitList.Count; i++)
            {
                if (!(splitList[i] is LinkSplitString)) continue;
                LinkSplitString split = (LinkSplitString)splitList[i];
                if (!split.showLine) continue;

                for (var j = 0; j < split.boxes.Count; j++)
                {
                    float width = split.boxes[j].width;
                    Vector3[] line = new Vector3[4];
                    // The underline is a band fontSize * 0.2 high along the bottom edge of each
                    // box; with fontSize 20 it rises 4 units from the box's minimum y.
                    line[0] = split.boxes[j].position + new Vector2(0, fontSize * 0.2f);
                    line[1] = line[0] + new Vector3(width, 0);
                    line[2] = split.boxes[j].position + new Vector2(width, 0);
                    line[3] = split.boxes[j].position;

                    for (int k = 0; k < 4; k++)
                    {
                        m_TempVerts[k] = lineVerts[k];
                        m_TempVerts[k].color = Color.green;
                        m_TempVerts[k].position = line[k];
                        if (k == 3)
                        {
                            toFill.AddUIVertexQuad(m_TempVerts);
                        }
                    }
                }
            }
        }


        #region 字符串管理

        /// <summary>
        /// 设置多行字符串最大显示字符个数
        /// </summary>
        public void SetCharNumInLine(int num)
        {
            LogError("SetCharNumInLine:" + num);
            // Any positive count turns on per-line wrapping, and zero or a negative count turns it
            // off. The new count takes effect only when the text is next reparsed.
            isMulte = num > 0;
            charNumInLine = num;
        }

        /// <summary>
        /// Scans left to right, trying emoji, then link, then attribute tags at each position. On a
        /// match, text since the last tag is flushed as a normal piece, then the tag piece is added
        /// and scanning jumps past it. For example, "ab[012#05#smile]" gives a normal piece "ab"
        /// and an emoji piece with id 5 and tag smile.
        /// </summary>
        void SplitString2StrType(string content)
        {
            LogError("SplitString2StrType :" + content);
            splitList.Clear();
            int lastIndex = 0;
            for (int i = 0; i < content.Length;)
            {
                LogError("-- :" + content[i]);
                string str = null;
                // Check Emoji
                if (EmojiSplitString.isEmojiStr(content, i, out str))
                {
                    if (i > lastIndex)
                    {
                        AddSplitString(content.Substring(lastIndex, i - lastIndex), SplitStringType.Normal, i);
                    }
                    AddSplitString(str, SplitStringType.Emoji, i);
                }

                // Check LinkFormat
                else if (LinkSplitString.isLinkStr(content, i, out str))
                {
                    if (i > lastIndex)
                    {
                        AddSplitString(content.Substring(lastIndex, i - lastIndex), SplitStringType.Normal, i);
                    }
                    AddSplitString(str, SplitStringType.Link, i);
                }

                // Check AttrStr
                else if (AttrSplitString.isAttrStr(content, i, out str))
                {
                    if (i > lastIndex)
                    {
                        AddSplitString(content.Substring(lastIndex, i - lastIndex), SplitStringType.Normal, i);
                    }
                    AddSplitString(str, SplitStringType.StringAttr, i);
                }

                // Goto next
                if (str != null)
                {
                    i += str.Length;
                    lastIndex = i;
                }
                else// Single character, 单个字符
                {
                    ++i;
                }
            }

            // Text after the last tag becomes a final normal piece; empty text adds nothing.
            if (content.Length > lastIndex)
            {
                AddSplitString(content.Substring(lastIndex, content.Length - lastIndex), SplitStringType.Normal, lastIndex);
            }
        }

        /// <summary>
        /// Emoji and link pieces switch the text to the sprite mesh path; an emoji whose group has
        /// several frames also turns on animation.
        /// </summary>
        void AddSplitString(string tagStr, SplitStringType type, int index)
        {
            BaseSplitString split = null;
            if (type.Equals(SplitStringType.Emoji))
            {
                isSupportImageText = true;
                EmojiSplitString emojiSplit = new EmojiSplitString(tagStr, index);
                isSupportEmoji = isSupportEmoji || emojiSplit.isAnim;
                split = emojiSplit;
            }
            else if (type.Equals(SplitStringType.Link))
            {
                isSupportImageText = true;
                split = new LinkSplitString(tagStr, index);
            }
            else if (type.Equals(SplitStringType.StringAttr))
            {
                split = new AttrSplitString(tagStr);
            }
            else
            {
                split = new NormalSplitString(tagStr);
            }
            splitList.Add(split);
        }

        /// <summary>
        /// Joins piece contents into the displayed string and sets each piece's vertex range from
        /// it. beginIndex is four times the length before the piece, and endIndex is four times the
        /// length after it minus 2, the third corner of its last character; e.g. a two-character
        /// piece appended at length 3 gets 12 and 18.
        /// </summary>
        string CovertStrType2Str()
        {
            var sb = new System.Text.StringBuilder();
            int lineLength = 0;
            LogError("CovertStrType2Str count:" + splitList.Count + " charNumInLine:" + charNumInLine);

            for (int i = 0; i < splitList.Count; i++)
            {
                var split = splitList[i];

                LogError("split.content:" + split.content + " lineLength:" + lineLength + " byteCount:" + split.byteCount);

                lineLength += split.byteCount;
                split.beginIndex = sb.Length * 4;
                if (isMulte)
                {
                    // With wrapping on, an emoji that pushes the running count past charNumInLine
                    // starts a new line. The newline counts as one more 4-vertex character, so
                    // beginIndex moves by 4. E.g. count 8, limit 10 and emoji width 3 give 11, so
                    // a newline is added and the count becomes 3.
                    if (lineLength > charNumInLine && split.type.Equals(SplitStringType.Emoji))
                    {
                        sb.Append("\n");
                        sb.Append(split.content);
                        lineLength = split.byteCount;
                        split.beginIndex += 4;
                    }
                    else
                    {
                        sb.Append(split.content);
                        // Other pieces are not broken; the count wraps by modulo instead, e.g. 13
                        // with a limit of 10 becomes 3. charNumInLine must be above zero here
                        // because it is the divisor.
                        lineLength = lineLength % charNumInLine;
                    }
                }
                else
                {
                    sb.Append(split.content);
                }
                split.endIndex = sb.Length * 4 - 2;
                LogError("CovertStrType2Str :" + sb.ToString());

            }
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Converts the screen point through the UI camera into the text's local space, the same
        /// space as the link boxes. The first box containing the point posts a single hrefClickMsg
        /// with that link's id, name and arg.
        /// </summary>
        public void OnPointerClick(Vector2 pos)
        {
            ///点击到超链接就会有响应，并做相应处理

            Camera evtCam = CamManager.Instance.UICam;
            Vector2 local = new Vector2();
            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, pos, evtCam, out local);
            for (int i = 0; i < splitList.Count; i++)
            {
                if (!(splitList[i] is LinkSplitString)) continue;
                LinkSplitString split = (LinkSplitString)splitList[i];
                List<Rect> boxes = split.boxes;

                // Check if box was clicked
                for (int j = 0; j < boxes.Count; j++)
                {
                    if (boxes[j].Contains(local))
                    {
                        HrefMsgInfo msg = new HrefMsgInfo
                        {
                            _ID = split.id,
                            _Name = split.name,
                            _Arg = split.arg
                        };

                        NotificationManager.Instance.PostNotification(ENotificationInfo.hrefClickMsg, msg);

                        return;
                    }
                }
            }
        }


        public static void LogError(string log)
        {
        }

    }

    /// <summary>
    /// beginIndex and endIndex are vertex indices into the generated text mesh, not character
    /// indices; byteCount is the piece's width used for line counting.
    /// </summary>
    public class BaseSplitString
    {
        public SplitStringType type;
        public string content;
        public int length;
        public int beginIndex;
        public int endIndex;

        public int byteCount;

        public BaseSplitString(string content)
        {
            InlineText.LogError("split : " + content);
            this.content = content;
        }

        /// <summary>
        /// An empty string counts 0; otherwise each byte of the ASCII encoding counts once and
        /// bytes of value 63 count twice.
        /// </summary>
        public int GetStringByteCount(string str)
        {
            if (str.Equals(string.Empty))
                return 0;

            int byteCount = 0;
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte[] bytes = asciiEncoding.GetBytes(str);

            for (int i = 0; i < bytes.Length; i++)
            {
                if (bytes[i] == 63)
                {
                    byteCount++;
                }
                byteCount++;
            }
            return byteCount;
        }

        /// <summary>
        /// Bounds-checked character test; an index outside the string returns false instead of
        /// throwing.
        /// </summary>
        public static bool CompareChar(string str, int index, char c)
        {
            if (0 <= index && index < str.Length)
            {
                return str[index] == c;
            }
            return false;
        }
    }

    public class NormalSplitString : BaseSplitString
    {
        public NormalSplitString(string content) : base(content)
        {
            type = SplitStringType.Normal;
            byteCount = GetStringByteCount(content);
        }
    }


    /// <summary>
    /// Shared parsing for bracketed tags laid out as '[', a three-digit inner length, '#', a
    /// two-character id, '#', then fields up to ']'.
    /// </summary>
    public class BaseMulSplitString : BaseSplitString
    {
        public BaseMulSplitString(string content) : base(content)
        {
            type = SplitStringType.Emoji;
        }

        /// <summary>
        /// 判断字符串是否为 [000#00#.. ] 格式
        /// </summary>
        public static bool isBaseMulStr(string str, int beginIndex, out int length)
        {
            if (CompareChar(str, beginIndex, '['))
            {
                bool isHave = tryGetMulStrLength(str, beginIndex, out length);
                // The length counts the characters between the brackets, so ']' must sit at
                // beginIndex + length + 1. In "[014#-3#shop#42]" the 14 inner characters put ']'
                // at offset 15.
                if (isHave && length > 0
                    && CompareChar(str, beginIndex + 4, '#')
                    && CompareChar(str, beginIndex + 7, '#')
                    && CompareChar(str, beginIndex + length + 1, ']'))
                {
                    return true;
                }
            }
            length = 0;
            return false;
        }

        /// <summary>
        /// 获取字符串的长度
        /// </summary>
        public static bool tryGetMulStrLength(string str, int beginIndex, out int length)
        {
            if (beginIndex + 3 < str.Length)
            {
                string s = str.Substring(beginIndex + 1, 3);
                // On failure int.TryParse leaves length at 0, which isBaseMulStr also rejects.
                return int.TryParse(s, out length);
            }
            length = 0;
            return false;
        }

        /// <summary>
        /// 判断字符串是否为 原生Emoji Id格式 01~99 的整数
        /// </summary>
        public static bool isEmojiId(string str, int beginIndex)
        {
            // Parses the two characters at beginIndex; a positive value such as 05 marks an emoji,
            // while 00, negatives and non-numbers do not.
            if (beginIndex + 1 < str.Length)
            {
                int id = 0;
                string s = str.Substring(beginIndex, 2);
                if (int.TryParse(s, out id))
                {
                    return id > 0;
                }
            }
            return false;
        }

        /// <summary>
        /// 判断字符串是否为 超链接格式 -9~-1 的整数
        /// </summary>
        public static bool isLinkEmojiId(string str, int beginIndex)
        {
            // A negative value such as -3 marks a link, so one tag layout serves both kinds, told
            // apart by the sign of the id.
            if (beginIndex + 1 < str.Length)
            {
                int id = 0;
                string s = str.Substring(beginIndex, 2);
                if (int.TryParse(s, out id))
                {
                    return id < 0;
                }
            }
            return false;
        }

        public int tryGetLength()
        {
            int length = 0;
            if (beginIndex + 3 < content.Length)
            {
                string s = content.Substring(1, 3);
                int.TryParse(s, out length);
            }
            return length;
        }

        public int tryGetId()
        {
            int id = 0;
            if (beginIndex + 7 < content.Length)
            {
                string s = content.Substring(5, 2);
                int.TryParse(s, out id);
            }
            return id;
        }
    }

    public class EmojiSplitString : BaseMulSplitString
    {
        public int id;
        public string tag;
        public float height;
        public Vector3[] pos;
        public Vector2[] uv;
        public bool isAnim;

        /// <summary>
        /// Strips the brackets and splits on '#': field 1 is the id and field 2 the sprite group
        /// tag. int.Parse throws if the id is not a number.
        /// </summary>
        public EmojiSplitString(string tagStr, int index)
            : base(tagStr)
        {
            type = SplitStringType.Emoji;
            tagStr = tagStr.Substring(1, tagStr.Length - 2);
            string[] strArr = tagStr.Split('#');
            id = int.Parse(strArr[1]);
            tag = strArr[2];

            // 获得分组数据
            SpriteInfoGroup spiG = InlineManager.Instance.GetSpriteInfoGroupAways(tag);

            // The group width, rounded up, sets how many W placeholders reserve room for the
            // sprite, e.g. width 1.5 gives 2; that count is also its line width.
            byteCount = (int)Math.Ceiling(spiG.width);
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < byteCount; i++)
            {
                sb.Append("W");
            }
            content = sb.ToString();
            length = content.Length;

            // Ranges based on the raw-text position; CovertStrType2Str later overwrites them with
            // positions in the output string.
            beginIndex = index * 4;
            endIndex = (index + length) * 4 - 2;

            // 获取 sprite 数据
            height = spiG.height;
            pos = new Vector3[4];
            // Starts on the first frame's UVs; more than one frame marks the emoji as animated.
            uv = spiG.listSpriteInfor[0].uv;
            isAnim = spiG.listSpriteInfor.Count > 1;

            InlineText.LogError("tag:" + tagStr + " start:" + beginIndex / 4 + " end:" + endIndex / 4);
        }

        /// <summary>
        /// Matches the shared tag layout with a positive id and returns the whole bracketed tag.
        /// </summary>
        public static bool isEmojiStr(string str, int beginIndex, out string tagStr)
        {
            int length;
            if (isBaseMulStr(str, beginIndex, out length)
                && isEmojiId(str, beginIndex + 5))
            {
                tagStr = str.Substring(beginIndex, length + 2);
                return true;
            }
            tagStr = null;
            return false;
        }
    }

    public class LinkSplitString : BaseMulSplitString
    {
        public int id;
        public string name;
        public string arg;
        /// <summary>
        /// Defaults to false; CalcBoundsInfo underlines a link only when this is true.
        /// </summary>
        public bool showLine;
        /// <summary>
        /// Hit rectangles in the text's local space, one per line, rebuilt by CalcBoundsInfo and
        /// read by OnPointerClick.
        /// </summary>
        public readonly List<Rect> boxes = new List<Rect>();

        /// <summary>
        /// Fields after stripping the brackets are length, id, name and arg, so "[014#-3#shop#42]"
        /// gives id -3, name shop and arg 42. A missing arg field makes indexing throw.
        /// </summary>
        public LinkSplitString(string tagStr, int index)
            : base(tagStr)
        {
            type = SplitStringType.Link;
            tagStr = tagStr.Substring(1, tagStr.Length - 2);
            string[] strArr = tagStr.Split('#');
            id = int.Parse(strArr[1]);
            name = strArr[2];
            arg = strArr[3];

            byteCount = GetStringByteCount(name);
            length = name.Length;

            beginIndex = index * 4;
            endIndex = (index + length) * 4 - 2;

            // The name replaces the tag as the displayed text and also sets the line width.
            content = name;

            InlineText.LogError("tag:" + tagStr + " start:" + beginIndex / 4 + " end:" + endIndex / 4);
        }

        public static bool isLinkStr(string str, int beginIndex, out string tagStr)
        {
            int length;
            bool isBase = isBaseMulStr(str, beginIndex, out length);
            if (isBase && isLinkEmojiId(str, beginIndex + 5))
            {
                tagStr = str.Substring(beginIndex, length + 2);
                return true;
            }

            tagStr = null;
            return false;
        }
    }

    /// <summary>
    /// Keeps the tag text in the output with byteCount 0, so rich-text markup does not add to line
    /// length.
    /// </summary>
    public class AttrSplitString : BaseSplitString
    {
        public AttrSplitString(string content)
            : base(content)
        {
            type = SplitStringType.StringAttr;
            byteCount = 0;
        }

        /// <summary>
        /// 属性字符串 格式 <xxx #xx >
        /// </summary>
        public static bool isAttrStr(string str, int beginIndex, out string tagStr)
        {
            // Matches from '<' to the first '>' after it, inclusive, so "<color=#f00>" forms one
            // piece.
            if (CompareChar(str, beginIndex, '<'))
            {
                for (int i = beginIndex + 1; i < str.Length; i++)
                {
                    if (str[i] == '>')
                    {
                        tagStr = str.Substring(beginIndex, i - beginIndex + 1);
                        return true;
                    }
                }
            }
            tagStr = null;
            return false;
        }
    }
}
