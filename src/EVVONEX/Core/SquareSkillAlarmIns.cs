/*
 * Builds and draws a flat rectangle in the x-z plane, width units across and running along +z from
 * miniDis to maxDis, so when drawn it extends from pos along dir. Vertices, triangles and UVs are
 * fixed four-corner arrays; timing and drawing work as in the ring and fan.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class  SquareSkillAlarmIns:SkillAlarmIns
    {
        const float miniDegree = 15f;
        int size;
        float everyPartAngle;
        public SquareSkillAlarmIns()
		{

		}

		public override void CreateAlarm()
		{
            base.CreateAlarm();
            CreateVector3();
            CreateVectorIndex();
            CreateUV();
            SetMesh();
		}

        /// <summary>
        /// Half the width lies on each side of the axis: width 2 with miniDis 0 and maxDis 5 gives
        /// corners at x = ±1 and z from 0 to 5. The order is far-left, near-left, near-right,
        /// far-right.
        /// </summary>
        public override void CreateVector3()
        {
            float width = this.width/2;

            points = new Vector3[]
            {
                new Vector3( -width,0,maxDis),
                new Vector3(-width,0,miniDis),
                new Vector3(width,0,miniDis),
                new Vector3(width,0,maxDis),
            };
        }

        public override void CreateVectorIndex()
        {
            // Two triangles cover the four corners: (0,2,1) and (3,2,0).
            indexs = new int[]
            {
                0,2,1,3,2,0
            };
        }

        public override void CreateUV()
        {
            // The far edge gets v = 1 and the near edge v = 0; u is 0 throughout.
            uvs = new Vector2[]{
                new Vector2(0,1),
                new Vector2(0,0),
                new Vector2(0,0),
                new Vector2(0,1)};
        }

        public override float DrawAlarm()
        {
            if (mesh == null)
            {
                CreateAlarm();
            }
            if (mat == null)
            {
                SetMat();
            }
            if (mat != null)
            {
                float timeDelta = Time.time - startTime;
                float ratio = timeDelta / lastTime;
                ratio = Mathf.Clamp(ratio, 0.001f, 0.999f);
                mat.SetTextureOffset("_MainTex", new Vector2(ratio, 0));
                DrawMesh();
                return ratio;
            }
            return 1;
        }
	}
}
