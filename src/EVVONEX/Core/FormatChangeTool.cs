using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Conversions between the plain arrays Lua and the data hand over and the engine types.
    /// </summary>
    public class FormatChangeTool
    {
        /// <summary>
        /// {r, g, b[, a]} in 0..1; a missing alpha is 1, a null or short array gives clear.
        /// </summary>
        public static Color ChangeFloatArrayToColor(float[] array)
        {
            if (array == null || array.Length < 3)
            {
                return Color.clear;
            }
            float a = array.Length > 3 ? array[3] : 1f;
            return new Color(array[0], array[1], array[2], a);
        }

        /// <summary>
        /// {x, y[, z]}; missing entries are 0.
        /// </summary>
        public static Vector3 ChangeFloatArrayToVec3(float[] array)
        {
            Vector3 v = Vector3.zero;
            if (array == null)
            {
                return v;
            }
            if (array.Length > 0)
            {
                v.x = array[0];
            }
            if (array.Length > 1)
            {
                v.y = array[1];
            }
            if (array.Length > 2)
            {
                v.z = array[2];
            }
            return v;
        }

        /// <summary>
        /// Direction on the ground plane for a yaw in degrees: 0 is +z, 90 is +x.
        /// </summary>
        public static Vector3 AngleToDir(float angle)
        {
            return Quaternion.Euler(0, angle, 0) * Vector3.forward;
        }

        /// <summary>
        /// The rotation part of a TRS matrix, taken from where it sends the forward and up axes.
        /// </summary>
        public static Quaternion QuaternionFromMatrix(Matrix4x4 m)
        {
            Vector3 origin = m.MultiplyPoint3x4(Vector3.zero);
            Vector3 forward = m.MultiplyPoint3x4(Vector3.forward) - origin;
            Vector3 upwards = m.MultiplyPoint3x4(Vector3.up) - origin;
            return Quaternion.LookRotation(forward, upwards);
        }
    }
}
