/*
 * Draws a mesh with its own colour-tinted material while a progress value rises by one per second,
 * from StartShow until EndShow.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class MeshInstance
    {
        public int id;
        public Mesh mesh;
        public bool isInUsed;
        float percent;
        Matrix4x4 matrix;
        const float speed = 1f;
        Material mat;
        /// <summary>
        /// Each instance creates its own material from the shader found by name, so each instance's
        /// colour is set independently.
        /// </summary>
        public MeshInstance(int id, Mesh mesh,Color color)
        {
            Shader shader = Shader.Find("KK/KK_Xray");
            mat = new Material(shader);
            mat.SetColor("_MainColor", color);
            this.id = id;
            this.mesh = mesh;
        }

        public void StartShow( Matrix4x4 matrix)
        {
            this.isInUsed = true;
            percent = 0;
            this.matrix = matrix;
        }

        /// <summary>
        /// Must be called every frame, since Graphics.DrawMesh draws only for the current frame.
        /// Progress is not capped: after 1.5 seconds it is 1.5. Returns 0 and draws nothing when
        /// the instance is not in use.
        /// </summary>
        public float OnProcess()
        {
            if (!isInUsed)
            {
                return 0;
            }
            percent += Time.deltaTime * speed;

            mat.SetFloat("_Percent",percent);
            Graphics.DrawMesh(mesh, matrix, mat, 0, CamManager.Instance.MainCam);
            return percent;
        }

        public void EndShow()
        {
            isInUsed = false;
        }
    }
}
