// Stand-in for the engine's rendering types (UnityEngine.CoreModule): materials, shaders, meshes,
// renderers, textures, sprites, lights, lightmaps, render settings and Graphics. They keep the
// values set on them and draw nothing (Graphics keeps the current frame's queued draws). Textures
// keep a pixel array: GetPixels/SetPixels hold colours, EncodeToPNG writes a real PNG of them,
// LoadImage takes the image's size.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
    public enum TextureFormat
    {
        Alpha8 = 1,
        ARGB4444 = 2,
        RGB24 = 3,
        RGBA32 = 4,
        ARGB32 = 5,
        RGB565 = 7
    }

    public enum TextureWrapMode
    {
        Repeat = 0,
        Clamp = 1
    }

    public enum LightType
    {
        Spot = 0,
        Directional = 1,
        Point = 2,
        Area = 3
    }

    public enum LightmapsMode
    {
        NonDirectional = 0,
        CombinedDirectional = 1
    }

    public class Shader : Object
    {
        static readonly Dictionary<string, object> s_Globals = new Dictionary<string, object>();

        public static int globalMaximumLOD { get; set; } = int.MaxValue;

        // Headless every shader the code names is there, as a blank one.
        public static Shader Find(string name)
        {
            // Unity returns null for a shader name it cannot find, so code that checks for a
            // missing shader never sees one here.
            return new Shader { name = name };
        }

        public static void SetGlobalColor(string name, Color value) { s_Globals[name] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[name] = value; }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals[name] = value; }
        public static void SetGlobalMatrix(string name, Matrix4x4 value) { s_Globals[name] = value; }
    }

    // The properties a material holds. A blank shader is taken to have every property asked of it,
    // so HasProperty is true and an unset value reads as zero.
    public class Material : Object
    {
        readonly Dictionary<string, object> m_Props = new Dictionary<string, object>();

        // The renderer this material was copied for (Renderer.material).
        internal Renderer m_Owner;

        public Material(Shader shader)
        {
            this.shader = shader;
        }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            foreach (var kv in source.m_Props)
                m_Props[kv.Key] = kv.Value;
        }

        public Shader shader { get; set; }

        public bool HasProperty(string name)
        {
            // Unity answers false for a property the material's shader does not declare.
            return true;
        }

        public void SetFloat(string name, float value) { m_Props[name] = value; }
        public void SetColor(string name, Color value) { m_Props[name] = value; }
        public void SetTexture(string name, Texture value) { m_Props[name] = value; }
        public void SetTextureOffset(string name, Vector2 value) { m_Props[name + "_ST.offset"] = value; }

        public float GetFloat(string name)
        {
            object v;
            return m_Props.TryGetValue(name, out v) && v is float ? (float)v : 0f;
        }

        public Texture GetTexture(string name)
        {
            object v;
            return m_Props.TryGetValue(name, out v) ? v as Texture : null;
        }
    }

    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];

        public void Clear()
        {
            vertices = new Vector3[0];
            triangles = new int[0];
            uv = new Vector2[0];
            colors = new Color[0];
        }

        /// <summary>
        /// These three do nothing, because this mesh keeps no normals or bounds. Unity computes
        /// normals and bounds from the vertices here.
        /// </summary>
        public void RecalculateNormals() { }
        public void RecalculateBounds() { }
        public void MarkDynamic() { }

        // Puts the given meshes into this one, each moved by its matrix when useMatrices is set.
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var verts = new List<Vector3>();
            var tris = new List<int>();
            var uvs = new List<Vector2>();
            // mergeSubMeshes and each subMeshIndex are ignored, and all triangles go into one
            // list. Vertex colours are not combined and keep their old value, whereas Unity merges
            // every vertex attribute.
            foreach (var ci in combine)
            {
                if (ci.mesh == null)
                    continue;
                int start = verts.Count;
                foreach (var v in ci.mesh.vertices)
                    verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                foreach (var t in ci.mesh.triangles)
                    tris.Add(start + t);
                uvs.AddRange(ci.mesh.uv);
            }
            vertices = verts.ToArray();
            triangles = tris.ToArray();
            uv = uvs.ToArray();
        }
    }

    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public sealed class MeshFilter : Component
    {
        public Mesh mesh { get; set; }
        /// <summary>
        /// This is the same object as mesh. Unity's mesh getter gives the filter its own copy of a
        /// shared mesh, but this stub never copies.
        /// </summary>
        public Mesh sharedMesh
        {
            get { return mesh; }
            set { mesh = value; }
        }
    }

    // Reading material(s) gives the renderer its own copy of a material it doesn't own yet, as the
    // engine does. A renderer starts with one blank material: the game's art always gives its
    // renderers one, and a placeholder prefab carries none.
    public class Renderer : Component
    {
        static Material s_Default;

        Material[] m_Materials;

        public Renderer()
        {
            if (s_Default == null)
                s_Default = new Material(Shader.Find("Standard")) { name = "Default-Material" };
            m_Materials = new Material[] { s_Default };
        }

        public bool enabled { get; set; } = true;
        public int lightmapIndex { get; set; } = -1;
        public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1f, 1f, 0f, 0f);
        public int sortingOrder { get; set; }

        Material Own(int i)
        {
            Material m = m_Materials[i];
            if (m != null && !ReferenceEquals(m.m_Owner, this))
            {
                m = new Material(m) { name = m.name + " (Instance)" };
                m.m_Owner = this;
                m_Materials[i] = m;
            }
            return m;
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_Materials.Length; i++)
                    Own(i);
                return (Material[])m_Materials.Clone();
            }
            set { m_Materials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        public Material material
        {
            get { return m_Materials.Length > 0 ? Own(0) : null; }
            set
            {
                if (m_Materials.Length == 0)
                    m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        Color[] m_Pixels;

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
        {
        }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            // textureFormat and mipChain are ignored, so every texture holds one Color per pixel
            // whatever format is asked for.
            Resize(width, height);
        }

        void Resize(int w, int h)
        {
            base.width = w;
            base.height = h;
            m_Pixels = new Color[w * h];
        }

        public Color[] GetPixels()
        {
            return (Color[])m_Pixels.Clone();
        }

        public void SetPixels(Color[] colors)
        {
            // If the array is too short, this copies only as many colours as it holds. Unity
            // throws when the array has fewer than width times height entries.
            System.Array.Copy(colors, m_Pixels, System.Math.Min(colors.Length, m_Pixels.Length));
        }

        /// <summary>
        /// Unity uploads the pixels to the GPU here. With nothing to upload, these do nothing.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        // Reads the active render target, which holds nothing drawn: the pixels are left as they are.
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }

        // Takes the size of a PNG or JPEG image; the pixels start blank.
        public bool LoadImage(byte[] data)
        {
            int w, h;
            // Unity also decodes the image's pixels into the texture. This stub keeps only the
            // size.
            if (!ImageSize(data, out w, out h))
                return false;
            Resize(w, h);
            return true;
        }

        static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null || d.Length < 24)
                return false;
            if (d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
                return true;
            }
            if (d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length && d[i] == 0xFF)
                {
                    int marker = d[i + 1];
                    int len = (d[i + 2] << 8) | d[i + 3];
                    // SOF0..SOF15 carry the frame size (C4, C8 and CC are other segments).
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        h = (d[i + 5] << 8) | d[i + 6];
                        w = (d[i + 7] << 8) | d[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        // An RGBA PNG of the pixels, top row first as PNG has it (the texture's row 0 is the bottom).
        public byte[] EncodeToPNG()
        {
            int w = width, h = height;
            var raw = new MemoryStream();
            for (int y = h - 1; y >= 0; y--)
            {
                raw.WriteByte(0);
                for (int x = 0; x < w; x++)
                {
                    Color c = m_Pixels[y * w + x];
                    raw.WriteByte(ToByte(c.r));
                    raw.WriteByte(ToByte(c.g));
                    raw.WriteByte(ToByte(c.b));
                    raw.WriteByte(ToByte(c.a));
                }
            }
            var z = new MemoryStream();
            using (var zs = new ZLibStream(z, CompressionLevel.Optimal, true))
                raw.WriteTo(zs);

            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            PutInt(ihdr, 0, w);
            PutInt(ihdr, 4, h);
            ihdr[8] = 8;
            ihdr[9] = 6;
            WriteChunk(png, "IHDR", ihdr);
            WriteChunk(png, "IDAT", z.ToArray());
            WriteChunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static byte ToByte(float v)
        {
            return (byte)System.Math.Round(System.Math.Clamp(v, 0f, 1f) * 255f);
        }

        static void PutInt(byte[] b, int at, int v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }

        static void WriteChunk(Stream s, string type, byte[] data)
        {
            var head = new byte[8];
            PutInt(head, 0, data.Length);
            for (int i = 0; i < 4; i++)
                head[4 + i] = (byte)type[i];
            s.Write(head, 0, 8);
            s.Write(data, 0, data.Length);
            uint crc = 0xFFFFFFFF;
            for (int i = 4; i < 8; i++)
                crc = Crc(crc, head[i]);
            foreach (var b in data)
                crc = Crc(crc, b);
            var tail = new byte[4];
            PutInt(tail, 0, (int)(crc ^ 0xFFFFFFFF));
            s.Write(tail, 0, 4);
        }

        static uint Crc(uint crc, byte b)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++)
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            return crc;
        }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
        }

        public int depth { get; set; }

        public static RenderTexture active { get; set; }

        public void Release() { }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Rect textureRect { get; private set; }
        public Vector2 pivot { get; private set; }

        // pivot is given as a fraction of the rect and reported in pixels, as the engine does.
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite
            {
                texture = texture,
                rect = rect,
                textureRect = rect,
                pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height)
            };
        }
    }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float bounceIntensity { get; set; } = 1f;
        public int cullingMask { get; set; } = -1;
    }

    public sealed class LightmapData
    {
        public Texture2D lightmapColor { get; set; }
        public Texture2D lightmapDir { get; set; }
    }

    public sealed class LightmapSettings : Object
    {
        public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
        public static LightmapsMode lightmapsMode { get; set; } = LightmapsMode.CombinedDirectional;
    }

    public sealed class RenderSettings : Object
    {
        public static Rendering.AmbientMode ambientMode { get; set; }
        public static Color ambientLight { get; set; }
    }

    // Immediate drawing: nothing is drawn headless. As the engine holds a frame's queued meshes for
    // that frame's render, the draws queued in the current frame are kept (Queued) and dropped when
    // the next frame queues its first.
    public sealed class Graphics
    {
        public struct Draw
        {
            public Mesh mesh;
            public Matrix4x4 matrix;
            public Material material;
            public int layer;
            public Camera camera;
        }

        static readonly List<Draw> s_Queued = new List<Draw>();
        static int s_QueuedFrame = -1;

        public static List<Draw> Queued
        {
            get { lock (s_Queued) { return s_QueuedFrame == Time.frameCount ? new List<Draw>(s_Queued) : new List<Draw>(); } }
        }

        public static void DrawMesh(Mesh mesh, Vector3 position, Quaternion rotation, Material material, int layer, Camera camera)
        {
            DrawMesh(mesh, Matrix4x4.TRS(position, rotation, Vector3.one), material, layer, camera);
        }

        public static void DrawMesh(Mesh mesh, Matrix4x4 matrix, Material material, int layer, Camera camera)
        {
            lock (s_Queued)
            {
                if (s_QueuedFrame != Time.frameCount)
                {
                    s_Queued.Clear();
                    s_QueuedFrame = Time.frameCount;
                }
                s_Queued.Add(new Draw { mesh = mesh, matrix = matrix, material = material, layer = layer, camera = camera });
            }
        }
    }
}

namespace UnityEngine.Rendering
{
    public enum AmbientMode
    {
        Skybox = 0,
        Trilight = 1,
        Flat = 3,
        Custom = 4
    }

    [System.Flags]
    public enum ColorWriteMask
    {
        Alpha = 1,
        Blue = 2,
        Green = 4,
        Red = 8,
        All = 15
    }

    public enum CompareFunction
    {
        Disabled = 0,
        Never = 1,
        Less = 2,
        Equal = 3,
        LessEqual = 4,
        Greater = 5,
        NotEqual = 6,
        GreaterEqual = 7,
        Always = 8
    }

    public enum StencilOp
    {
        Keep = 0,
        Zero = 1,
        Replace = 2,
        IncrementSaturate = 3,
        DecrementSaturate = 4,
        Invert = 5,
        IncrementWrap = 6,
        DecrementWrap = 7
    }
}
