// Stand-in for UnityEngine.Camera (UnityEngine.CoreModule): holds the settings the game makes and
// does the engine's projection math (world <-> viewport <-> screen) from the camera's transform,
// its field of view or orthographic size, and the Screen size (or its target texture's). It
// renders nothing. Also RectTransformUtility's screen-to-rect mapping, which rests on it.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// The enums and Camera keep the settings the game writes and compute the engine's projection
    /// math from the transform, the field of view or orthographic size, and the Screen or target
    /// texture size. RectTransformUtility casts a ray built from that math onto a rect's plane.
    /// </summary>
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    [System.Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2,
        MotionVectors = 4
    }

    public sealed class Camera : Behaviour
    {
        // Every camera made, in order of creation; Camera.main picks from it.
        static readonly List<Camera> s_Cameras = new List<Camera>();

        float m_Aspect;
        bool m_AspectSet;

        public Camera()
        {
            s_Cameras.Add(this);
        }

        public float fieldOfView { get; set; } = 60f;
        public float orthographicSize { get; set; } = 5f;
        public bool orthographic { get; set; }
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public DepthTextureMode depthTextureMode { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        // The first enabled camera on an active object tagged "MainCamera", or null.
        public static Camera main
        {
            get
            {
                s_Cameras.RemoveAll(c => c == null);
                foreach (var c in s_Cameras)
                {
                    if (c.isActiveAndEnabled && c.CompareTag("MainCamera"))
                        return c;
                }
                return null;
            }
        }

        // Width over height of the pixel rect, unless set.
        public float aspect
        {
            get
            {
                if (m_AspectSet)
                    return m_Aspect;
                float h = pixelHeight;
                return h > 0 ? pixelWidth / h : 1f;
            }
            set
            {
                m_Aspect = value;
                m_AspectSet = true;
            }
        }

        int targetWidth
        {
            get { return targetTexture != null ? targetTexture.width : Screen.width; }
        }

        int targetHeight
        {
            get { return targetTexture != null ? targetTexture.height : Screen.height; }
        }

        float pixelWidth
        {
            get { return rect.width * targetWidth; }
        }

        float pixelHeight
        {
            get { return rect.height * targetHeight; }
        }

        // Camera space as the engine has it: right-handed, looking down -z.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Quaternion q = transform.rotation;
                Vector3 p = transform.position;
                Vector3 r = Rotate(q, new Vector3(1f, 0f, 0f));
                Vector3 u = Rotate(q, new Vector3(0f, 1f, 0f));
                Vector3 f = Rotate(q, new Vector3(0f, 0f, 1f));
                var m = new Matrix4x4();
                // Rows are the camera's right, up and back axes in world space.
                m.m00 = r.x; m.m01 = r.y; m.m02 = r.z; m.m03 = -(r.x * p.x + r.y * p.y + r.z * p.z);
                m.m10 = u.x; m.m11 = u.y; m.m12 = u.z; m.m13 = -(u.x * p.x + u.y * p.y + u.z * p.z);
                m.m20 = -f.x; m.m21 = -f.y; m.m22 = -f.z; m.m23 = f.x * p.x + f.y * p.y + f.z * p.z;
                m.m33 = 1f;
                return m;
            }
        }

        // The OpenGL-style projection the engine reports.
        public Matrix4x4 projectionMatrix
        {
            get
            {
                float n = nearClipPlane, fa = farClipPlane;
                var m = new Matrix4x4();
                if (orthographic)
                {
                    m.m00 = 1f / (orthographicSize * aspect);
                    m.m11 = 1f / orthographicSize;
                    m.m22 = -2f / (fa - n);
                    m.m23 = -(fa + n) / (fa - n);
                    m.m33 = 1f;
                }
                else
                {
                    float cot = 1f / (float)System.Math.Tan(fieldOfView * 0.5f * System.Math.PI / 180.0);
                    m.m00 = cot / aspect;
                    m.m11 = cot;
                    m.m22 = -(fa + n) / (fa - n);
                    m.m23 = -2f * fa * n / (fa - n);
                    m.m32 = -1f;
                }
                return m;
            }
        }

        // x, y in 0..1 across the camera's rect; z is the distance in front of the camera.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 c = InverseRotate(transform.rotation, position - transform.position);
            float hw, hh;
            HalfExtents(c.z, out hw, out hh);
            return new Vector3(0.5f + 0.5f * c.x / hw, 0.5f + 0.5f * c.y / hh, c.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float hw, hh;
            HalfExtents(position.z, out hw, out hh);
            var local = new Vector3((position.x * 2f - 1f) * hw, (position.y * 2f - 1f) * hh, position.z);
            return transform.position + Rotate(transform.rotation, local);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = rect;
            return new Vector3((r.x + position.x * r.width) * targetWidth, (r.y + position.y * r.height) * targetHeight, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = rect;
            return new Vector3((position.x / targetWidth - r.x) / r.width, (position.y / targetHeight - r.y) / r.height, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return ViewportToScreenPoint(WorldToViewportPoint(position));
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        Shader m_ReplacementShader;
        string m_ReplacementTag;

        /// <summary>
        /// Only stores the shader and tag; nothing in this stub reads them, while in Unity they
        /// change how the camera renders.
        /// </summary>
        public void SetReplacementShader(Shader shader, string replacementTag)
        {
            m_ReplacementShader = shader;
            m_ReplacementTag = replacementTag;
        }

        // Draws nothing.
        public void Render()
        {
        }

        public void CopyFrom(Camera other)
        {
            fieldOfView = other.fieldOfView;
            orthographicSize = other.orthographicSize;
            orthographic = other.orthographic;
            nearClipPlane = other.nearClipPlane;
            farClipPlane = other.farClipPlane;
            depth = other.depth;
            cullingMask = other.cullingMask;
            clearFlags = other.clearFlags;
            backgroundColor = other.backgroundColor;
            depthTextureMode = other.depthTextureMode;
            useOcclusionCulling = other.useOcclusionCulling;
            targetTexture = other.targetTexture;
            rect = other.rect;
            m_Aspect = other.m_Aspect;
            m_AspectSet = other.m_AspectSet;
            transform.position = other.transform.position;
            transform.rotation = other.transform.rotation;
        }

        // Half the view's width and height at distance z in front of the camera.
        void HalfExtents(float z, out float hw, out float hh)
        {
            if (orthographic)
                hh = orthographicSize;
            else
                hh = z * (float)System.Math.Tan(fieldOfView * 0.5f * System.Math.PI / 180.0);
            hw = hh * aspect;
        }

        internal static Vector3 Rotate(Quaternion q, Vector3 v)
        {
            // v + 2w(q x v) + 2 q x (q x v)
            float tx = 2f * (q.y * v.z - q.z * v.y);
            float ty = 2f * (q.z * v.x - q.x * v.z);
            float tz = 2f * (q.x * v.y - q.y * v.x);
            return new Vector3(
                v.x + q.w * tx + (q.y * tz - q.z * ty),
                v.y + q.w * ty + (q.z * tx - q.x * tz),
                v.z + q.w * tz + (q.x * ty - q.y * tx));
        }

        internal static Vector3 InverseRotate(Quaternion q, Vector3 v)
        {
            return Rotate(new Quaternion(-q.x, -q.y, -q.z, q.w), v);
        }
    }

    public static class RectTransformUtility
    {
        // The point of the rect's plane under the screen point, in the rect's local space. A null
        // camera is a screen-space overlay canvas: screen pixels are world units.
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 origin, dir;
            if (cam == null)
            {
                origin = new Vector3(screenPoint.x, screenPoint.y, -100f);
                dir = new Vector3(0f, 0f, 1f);
            }
            else if (cam.orthographic)
            {
                origin = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, cam.nearClipPlane));
                dir = Camera.Rotate(cam.transform.rotation, new Vector3(0f, 0f, 1f));
            }
            else
            {
                origin = cam.transform.position;
                dir = cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, 1f)) - origin;
            }
            Vector3 normal = Camera.Rotate(rect.rotation, new Vector3(0f, 0f, 1f));
            float den = dir.x * normal.x + dir.y * normal.y + dir.z * normal.z;
            if (den == 0f)
                return false;
            Vector3 toPlane = rect.position - origin;
            float t = (toPlane.x * normal.x + toPlane.y * normal.y + toPlane.z * normal.z) / den;
            Vector3 local = rect.InverseTransformPoint(origin + dir * t);
            localPoint = new Vector2(local.x, local.y);
            return true;
        }
    }
}
