/*
 * Builds and draws a full ring mesh in the x-z plane between radius miniDis and maxDis, split into
 * 72 segments of 5 degrees. CreateAlarm fills vertices, then triangles, then UVs, because the
 * triangle and UV arrays follow the vertex layout; it then hands them to the base SetMesh.
 * DrawAlarm builds the mesh on first use, loads the material if needed, moves the texture offset
 * by elapsed time and draws for the current frame.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class CircleSkillAlarmIns : SkillAlarmIns
    {
        const float miniDegree = 5f;
        int size;
        float everyPartAngle;
        public CircleSkillAlarmIns()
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
        /// Vertices are stored in groups of four: outer point k, outer point k+1, inner point k,
        /// inner point k+1, for k = 0, 2, 4 … 70. For the group at slot 8, k is 4, so slots 8 to 11
        /// hold outer 4, outer 5, inner 4, inner 5. The 144 slots hold each of the 72 angles once
        /// on both rings.
        /// </summary>
        public override void CreateVector3()
        {
            float width = 360f;
            size = 72;
            everyPartAngle = 5f / 180f * Mathf.PI;

            Vector3 pos = Vector3.zero;
            Vector3[] maxPointArr = new Vector3[size];
            Vector3[] minPointArr = new Vector3[size];
            for (int i = 0; i < size; ++i)
            {
                Vector3 maxPos = GetVectorPointsByIndex(i, maxDis);
                maxPointArr[i] = maxPos;
                Vector3 minPos = GetVectorPointsByIndex(i, miniDis);
                minPointArr[i] = minPos;
            }
            points = new Vector3[size * 2];
            for (int i = 0; i < size * 2; i += 4)
            {
                points[i] = maxPointArr[i / 2];
                points[i + 1] = maxPointArr[i / 2 + 1];
                points[i + 2] = minPointArr[i / 2];
                points[i + 3] = minPointArr[i / 2 + 1];
            }
        }

        /// <summary>
        /// The angle is the index times 5 degrees; cos goes to x and sin to z, so index 18 lies on
        /// +z at distance dis.
        /// </summary>
        Vector3 GetVectorPointsByIndex(int index, float dis)
        {
            float x = dis * Mathf.Cos(index * everyPartAngle);
            float y = dis * Mathf.Sin(index * everyPartAngle);
            return new Vector3(x, 0, y);
        }

        /// <summary>
        /// Each step of 12 indices emits two quads. The first lies inside a group (outer k, outer
        /// k+1, inner k, inner k+1). The second joins that group to the next, since slots +4 and +6
        /// are outer and inner k+2. On the last group, slots 144 and 146 wrap to 0 and 2 through
        /// ClampInBound, which closes the ring.
        /// </summary>
        public override void CreateVectorIndex()
        {
            indexs = new int[size * 6];
            int index = 0;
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

        int ClampInBound(int inputValue)
        {
            if (inputValue >= size * 2)
            {
                return inputValue - size * 2;
            }
            return inputValue;
        }

        /// <summary>
        /// Slots 0 and 1 of each group are outer points and get v = 1; inner points get v = 0.
        /// Every u is 0.
        /// </summary>
        public override void CreateUV()
        {
            uvs = new Vector2[size * 2];
            for (int i = 0; i < uvs.Length; ++i)
            {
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
                // Elapsed fraction of lastTime, kept between 0.001 and 0.999. With lastTime 2 and
                // 1.5 seconds elapsed the ratio is 0.75; it becomes the horizontal texture offset
                // and is returned to AlarmManager.
                float timeDelta = Time.time - startTime;
                float ratio = timeDelta / lastTime;
                ratio = Mathf.Clamp(ratio, 0.001f, 0.999f);
                mat.SetTextureOffset("_MainTex", new Vector2(ratio, 0));
                DrawMesh();
                return ratio;
            }
            // No material could be loaded, so the alarm is reported as finished.
            return 1;
        }
    }
}
