/*
 * Base for the timed indicator shapes. It holds the shape settings that AlarmManager fills in and
 * the vertex, UV and triangle arrays that subclasses build. It also holds the mesh and material
 * used to draw them at pos, facing dir.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class SkillAlarmIns
    {
        protected Vector3[] points;
        protected Vector2[] uvs;
        protected int[] indexs;
        protected Mesh mesh;
        protected Material mat;


        public EAlarmType theAlarmType { get; set; }
        public float miniDis{ get; set; }
        public float maxDis{ get; set; }
        public float width{ get; set; }
        public Vector3 pos{ get; set; }
        public Vector3 dir{ get; set; }
        public string alarmTexture{ get; set; }
        public float startTime { get; set; }
        public float lastTime { get; set; }

        /// <summary>
        /// Builds the mesh only once. Vertices go in before triangles, so the indices refer to
        /// existing vertices. A reused instance keeps this mesh, which is why the pool matches on
        /// shape fields.
        /// </summary>
        protected void SetMesh()
        {
            if (mesh == null)
            {
                mesh = new Mesh();
                mesh.vertices = points;
                mesh.uv = uvs;
                mesh.triangles = indexs;
                mesh.RecalculateBounds();
                mesh.RecalculateNormals();
            }

        }

        /// <summary>
        /// Loads AlarmMat through ResourcesHelper. A failed load leaves mat null, and the
        /// subclasses then return 1 from DrawAlarm.
        /// </summary>
        protected void SetMat()
        {
            if (mat == null)
            {
                mat = ResourcesHelper.Load("AlarmMat") as Material;
            }
        }

        /// <summary>
        /// Only the start time is reset; the mesh and material are kept.
        /// </summary>
        public virtual void Reused()
        {
            startTime = Time.time;
        }

        public virtual void CreateAlarm()
        {

        }

        public virtual void CreateVector3()
        {

        }

        public virtual void CreateVectorIndex()
        {

        }

        public virtual void CreateUV()
        {

        }
        /// <summary>
        /// Quaternion.LookRotation turns the mesh's +z toward dir. The draw lasts one frame, so it
        /// is repeated on each Update.
        /// </summary>
        protected void DrawMesh()
        {
            Camera camera = CamManager.Instance.MainCam; 
            Graphics.DrawMesh(mesh, pos, Quaternion.LookRotation(dir), mat, 0, camera);
        }

        public virtual float DrawAlarm()
        {
            return 1;
        }

        /// <summary>
        /// Destroys the mesh but only drops the reference to the material.
        /// </summary>
        public virtual void  Destroy()
        {
            if (mesh != null)
            {
                Object.Destroy(mesh);
            }
            if (mat != null)
            {
                mat = null;
            }
        }
    }
}
