/*
 * Builds and draws a flat fan of width degrees between radius miniDis and maxDis, centred on +z so
 * that it points along dir when drawn. Its vertex layout follows the ring in CircleSkillAlarmIns,
 * but with one more angle and no wrap-around. Because of that, the index and UV builders handle a
 * trailing pair when the segment count is even. DrawAlarm works as in the ring: it builds on first
 * use, offsets the texture by the elapsed fraction and draws for the frame.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class FanSkillAlarmIns : SkillAlarmIns
    {
        const float miniDegree = 5f;
        int size;
        float everyPartAngle;
        public FanSkillAlarmIns()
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
        /// Segments are about 5 degrees each: the count is width / 5 rounded down, and the step
        /// spreads width evenly over that count. Width 92 gives 18 segments of about 5.11 degrees.
        /// baseOffset starts the arc at 90 − width/2 degrees, so width 90 runs from 45 to 135
        /// degrees, around +z.
        /// </summary>
        public override void CreateVector3()
        {
            float width = this.width;
            size = (int)(width / 5f);
            everyPartAngle = width / size / 180f * Mathf.PI;

            Vector3 pos = Vector3.zero;
            Vector3[] maxPointArr = new Vector3[size + 1];
            Vector3[] minPointArr = new Vector3[size + 1];
            float baseOffset = (-width / 2f + 90f) / 180f * Mathf.PI;
            for (int i = 0; i < size + 1; ++i)
            {
                Vector3 maxPos = GetVectorPointsByIndex(baseOffset, i, maxDis);
                maxPointArr[i] = maxPos;
                Vector3 minPos = GetVectorPointsByIndex(baseOffset, i, miniDis);
                minPointArr[i] = minPos;
            }
            points = new Vector3[(size + 1) * 2];
            // Stepping by 4, whole groups are written while they fit, and a leftover pair holds the
            // last outer and inner points. For example, 18 segments give 38 slots: groups up to
            // index 35, then the pair at 36 and 37.
            for (int i = 0; i < points.Length; i += 4)
            {
                if (i + 3 >= points.Length)
                {
                    points[i] = maxPointArr[i / 2];
                    points[i + 1] = minPointArr[i / 2];
                    continue;
                }
                points[i] = maxPointArr[i / 2];
                points[i + 1] = maxPointArr[i / 2 + 1];
                points[i + 2] = minPointArr[i / 2];
                points[i + 3] = minPointArr[i / 2 + 1];
            }
        }

        Vector3 GetVectorPointsByIndex(float baseOffset, int index, float dis)
        {
            float x = dis * Mathf.Cos(baseOffset + index * everyPartAngle);
            float y = dis * Mathf.Sin(baseOffset + index * everyPartAngle);
            return new Vector3(x, 0, y);
        }

        /// <summary>
        /// Each step of 12 indices writes the quad inside a group and the quad joining it to the
        /// next group. The second quad is dropped past the end of the array. On the very last step,
        /// its final vertex is slot +5 instead of +6, because an even segment count ends with an
        /// outer/inner pair. With 18 segments, the last step has index 32 and uses slots 36 and 37
        /// as outer and inner 18.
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
                if (i + 6 < indexs.Length)
                {
                    indexs[i + 6] = ClampInBound(index + 1);
                    indexs[i + 7] = ClampInBound(index + 3);
                    indexs[i + 8] = ClampInBound(index + 4);
                    indexs[i + 9] = ClampInBound(index + 4);
                    indexs[i + 10] = ClampInBound(index + 3);
                    indexs[i + 11] = ClampInBound(i + 12 < indexs.Length ? index + 6 : index + 5);
                }
                index += 4;
            }
        }

        /// <summary>
        /// For 18 segments the largest index is 37, below the 38 vertices, so the wrap leaves it
        /// unchanged.
        /// </summary>
        int ClampInBound(int inputValue)
        {
            if (inputValue >= (size + 1) * 2)
            {
                return inputValue - (size + 1) * 2;
            }
            return inputValue;
        }

        /// <summary>
        /// Outer points sit in slots 0 and 1 of each group and get v = 1. The exception is a
        /// trailing pair, where slot 1 holds the last inner point and gets v = 0 (slot 37 for 18
        /// segments).
        /// </summary>
        public override void CreateUV()
        {
            uvs = new Vector2[(size + 1) * 2];
            for (int i = 0; i < uvs.Length; ++i)
            {
                if ((i % 4 == 0 || i % 4 == 1) && !(i % 4 == 1 && i == uvs.Length - 1))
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
                // Same timing as the ring: elapsed time over lastTime, clamped to 0.001 to 0.999.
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
