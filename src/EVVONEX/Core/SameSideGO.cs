/*
 * Builds a flat vertical strip of width by height whose alpha fades out over fadeDis at both
 * sides. Its mesh is created in the constructor and its material is loaded through
 * ResourcesHelper. SetPos and SetDir place the strip, and Destroy frees the mesh and the object.
 */
namespace EVVONEX.Core
{
    using UnityEngine;
    //非障碍物同面
    public class SameSideGO
    {
        private float width;
        private float height;

        private GameObject go;
        private Mesh mesh;
        private Material mat;

        /// <summary>
        /// Width of the fading band at each side; a width above twice this keeps the vertex columns
        /// in left-to-right order.
        /// </summary>
        private float fadeDis = 0.2f;

        public SameSideGO(float width, float height)
        {
            this.width = width;
            this.height = height;

            go = CreateGO();
        }

        private GameObject CreateGO()
        {
            GameObject g = new GameObject("SameSide");
            MeshRenderer meshrenderer = g.AddComponent<MeshRenderer>();
            MeshFilter mf = g.GetComponent<MeshFilter>();
            if (mf == null)
            {
                mf = g.AddComponent<MeshFilter>();
            }
            mesh = CreateMesh();
            if (mesh != null)
            {
                mf.mesh = mesh;
            }
            MeshRenderer mr = g.GetComponent<MeshRenderer>();
            if (mr == null)
            {
                mr = g.AddComponent<MeshRenderer>();
            }
            mat = CreateMat();
            if (mat != null)
            {
                mr.material = mat;
            }
            return g;
        }

        private Mesh CreateMesh()
        {
            // Four columns of two vertices, bottom at y 0 and top at height, centred on x 0 in the
            // local XY plane; the six triangles fill the three quads between the columns.
            Vector3[] vertices = new Vector3[] { new Vector3(width * -0.5f, 0, 0), new Vector3(width * -0.5f, height, 0), new Vector3(width * -0.5f + fadeDis, 0, 0), new Vector3(width * -0.5f + fadeDis, height, 0), new Vector3(width * 0.5f - fadeDis, 0, 0), new Vector3(width * 0.5f - fadeDis, height, 0), new Vector3(width * 0.5f, 0, 0), new Vector3(width * 0.5f, height, 0) };
            int[] triangles = new int[] { 0, 1, 2, 1, 3, 2, 2, 3, 4, 3, 5, 4, 4, 5, 6, 6, 5, 7 };

            float whRatio = width / height;
            // U runs from 0 to width / height, so the texture repeats with the strip's aspect, and
            // fadeRatio reduces to fadeDis / height. Example: width 4 and height 2 give u values
            // 0, 0.1, 1.9 and 2.
            float fadeRatio = fadeDis / width * whRatio;
            Vector2[] uvs = new Vector2[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(fadeRatio, 0), new Vector2(fadeRatio, 1), new Vector2(whRatio - fadeRatio, 0), new Vector2(whRatio - fadeRatio, 1), new Vector2(whRatio, 0), new Vector2(whRatio, 1) };
            // Outer vertices have alpha 0 and inner ones 1, so the vertex colour fades the side
            // bands.
            Color[] cos = new Color[] { new Color(1, 1, 1, 0), new Color(1, 1, 1, 0), new Color(1, 1, 1), new Color(1, 1, 1), new Color(1, 1, 1), new Color(1, 1, 1), new Color(1, 1, 1, 0), new Color(1, 1, 1, 0) };

            Mesh m = new Mesh { vertices = vertices, triangles = triangles, uv = uvs, colors = cos };

            return m;
        }


        private Material CreateMat()
        {
            Object obj = ResourcesHelper.Load("blockwall/blockwallMat");
            Material mat = obj as Material;
            return mat;
        }

        public void SetPos(Vector3 pos)
        {
            if (go != null)
            {
                go.transform.position = pos;
            }
        }

        public void SetDir(Vector2 dir)
        {
            // The strip faces along dir on the XZ plane, with dir.y used as the world Z component.
            go.transform.rotation = Quaternion.LookRotation(new Vector3(dir.x, 0, dir.y));
        }

        public void Destroy()
        {
            // The mesh was created here and is destroyed explicitly; the loaded material is not
            // destroyed.
            if (mesh != null)
            {
                Object.Destroy(mesh);
                mesh = null;
            }
            if (go != null)
            {
                Object.Destroy(go);
            }
        }
    }

}
