/*
 * Builds a flat ring mesh on the local XZ plane and shows it on a new child object of this
 * component's GameObject. CreateCircle runs the steps in a fixed order: vertex positions, triangle
 * indices, UVs, mesh assembly, then the child object. Each step reads the arrays and the segment
 * count left by the one before, so CreateVector3 must run first. Init sets the outer radius and an
 * inner radius of 0, which collapses the inner edge to the centre and gives a filled disc.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class CircleShadow : MonoBehaviour
    {
        /// <summary>
        /// Number of 15-degree segments around the circle, set by CreateVector3. The vertex, index
        /// and UV arrays are all sized from it.
        /// </summary>
        private int size;
        private float outRadius = 1.2f;
        private float innerRadius = 0.3f;
        /// <summary>
        /// Segment angle in radians, set by CreateVector3 and read by GetVectorPointsByIndex.
        /// </summary>
        private float everyPartAngle;
        private const float miniDegree = 15f;
        private float progress;

        private Material mat;

        private Vector3[] points;
        private int[] indexs;
        private Vector2[] uvs;
        private Mesh mesh;

        private GameObject shadowGO;

        private bool isRunning;

        /// <summary>
        /// Without Init, CreateCircle uses the default radii 1.2 and 0.3 and draws an open ring.
        /// </summary>
        public void Init(float raius)
        {
            outRadius = raius;
            innerRadius = 0;
            CreateCircle();
        }

        public void CreateCircle()
        {
            CreateVector3();
            CreateVectorIndex();
            CreateUV();
            CombineMesh();
            CreateGO();
        }

        public void CreateVector3()
        {
            float angle = 360;
            // 360 / 15 gives 24 segments, so there are 24 outer and 24 inner points.
            size = (int)(angle / miniDegree);
            everyPartAngle = miniDegree * Mathf.Deg2Rad;
            Vector3 centerPos = Vector3.zero;
            Vector3[] pointOutCircle = new Vector3[size];
            Vector3[] pointinCircle = new Vector3[size];
            for (int i = 0; i < size; i++)
            {
                Vector3 outDot = GetVectorPointsByIndex(i, outRadius);
                pointOutCircle[i] = outDot;
                Vector3 inDot = GetVectorPointsByIndex(i, innerRadius);
                pointinCircle[i] = inDot;
            }
            points = new Vector3[size * 2];
            // Vertices are stored in groups of four: two neighbouring outer points, then the same
            // two inner points. With 24 segments there are 12 groups, and the last one (i = 44)
            // takes outer and inner points 22 and 23.
            for (int i = 0; i < size * 2; i += 4)
            {
                points[i] = pointOutCircle[i / 2];
                points[i + 1] = pointOutCircle[i / 2 + 1];
                points[i + 2] = pointinCircle[i / 2];
                points[i + 3] = pointinCircle[i / 2 + 1];
            }
        }

        /// <summary>
        /// Places a point at angle index × 15° on a circle of radius dis. For example, index 6 is
        /// 90° and gives (0, 0, dis).
        /// </summary>
        private Vector3 GetVectorPointsByIndex(int index, float dis)
        {
            float rx = dis * Mathf.Cos(index * everyPartAngle);
            float rz = dis * Mathf.Sin(index * everyPartAngle);
            Vector3 pos = new Vector3(rx, 0, rz);
            return pos;
        }

        public void CreateVectorIndex()
        {
            indexs = new int[size * 6];
            int index = 0;
            // Each group of four vertices gets four triangles (12 indices). Two cover the quad
            // inside the group, and two bridge from its second pair to the first pair of the next
            // group. So 12 groups give 48 triangles, two per segment.
            for (int i = 0; i < indexs.Length; i += 12)
            {
                indexs[i] = ClampInBound(index);
                indexs[i + 1] = ClampInBound(index + 2);
                indexs[i + 2] = ClampInBound(index + 1);
                indexs[i + 3] = ClampInBound(index + 1);
                indexs[i + 4] = ClampInBound(index + 2);
                indexs[i + 5] = ClampInBound(index + 3);
                indexs[i + 6] = ClampInBound(index + 1);
                indexs[i + 7] = ClampInBound(index + 3);
                indexs[i + 8] = ClampInBound(index + 4);
                indexs[i + 9] = ClampInBound(index + 4);
                indexs[i + 10] = ClampInBound(index + 3);
                indexs[i + 11] = ClampInBound(index + 6);
                index += 4;
            }
        }

        /// <summary>
        /// Wraps indices past the last vertex back to the start so the final group bridges to the
        /// first one. With 48 vertices, index 44 + 4 = 48 becomes 0 and 44 + 6 = 50 becomes 2. Only
        /// one wrap is applied, which covers the largest value used, 50.
        /// </summary>
        private int ClampInBound(int inputValue)
        {
            if (inputValue >= size * 2)
            {
                return inputValue - size * 2;
            }
            return inputValue;
        }

        /// <summary>
        /// 设置UV
        /// </summary>
        public void CreateUV()
        {
            uvs = new Vector2[size * 2];
            for (int i = 0; i < uvs.Length; i++)
            {
                // Outer-edge vertices (the first two of each group) get V = 1 and inner ones get V
                // = 0; U is 0 everywhere.
                if (i % 4 == 0 || i % 4 == 1)
                {
                    uvs[i] = new Vector2(0, 1);
                }
                else
                {
                    uvs[i] = new Vector2(0, 0);
                }
            }
        }

        /// <summary>
        /// 网格数据
        /// </summary>
        public void CombineMesh()
        {
            mesh = new Mesh();
            // Vertices are assigned before triangles because Unity rejects a triangle list whose
            // indices exceed the current vertex count.
            mesh.vertices = points;
            mesh.triangles = indexs;
            mesh.uv = uvs;
            //法线
            mesh.RecalculateNormals();
            mesh.MarkDynamic();
            mat = ResourcesHelper.Load("SelectedMat") as Material;
        }
        private void CreateGO()
        {
            shadowGO = new GameObject("CircleGO");
            // The child keeps an identity local transform, so the ring is centred on this object
            // and follows it.
            shadowGO.transform.parent = gameObject.transform;
            shadowGO.transform.localPosition = Vector3.zero;
            shadowGO.transform.localScale = Vector3.one;
            shadowGO.transform.localRotation = Quaternion.identity;
            MeshFilter filter = shadowGO.AddComponent<MeshFilter>();
            // sharedMesh hands this mesh itself to the filter instead of making a per-object copy.
            filter.sharedMesh = mesh;
            MeshRenderer meshRenderer = shadowGO.AddComponent<MeshRenderer>();
            meshRenderer.material = new Material(Shader.Find("Diffuse"));
        }

        public void Destroy()
        {
            if (shadowGO != null)
            {
                // This resolves to the static UnityEngine.Object.Destroy overload, so only the
                // child ring object is removed and this component stays on its GameObject.
                Destroy(shadowGO);
            }
        }
    }
}
