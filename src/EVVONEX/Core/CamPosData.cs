/*
 * Camera placement data; the default value (zero field of view) is read by the cameras as no data.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public struct CamPosData
    {
        public float fieldOfView;
        public Vector3 offset;
        public Vector3 angle;

        public static CamPosData NULL
        {
            get
            {
                return default(CamPosData);
            }
        }
    }
}
