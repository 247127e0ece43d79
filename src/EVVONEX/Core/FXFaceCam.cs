/*
 * Turns its object to face the main camera every frame, optionally rotating only around the
 * vertical axis.
 */
using UnityEngine;
namespace EVVONEX.Core
{
    public class FXFaceCam : MonoBehaviour
    {
        public bool lockY;//是否锁定角色的特效旋转方向 - 不跟随角色一起转动
        Transform mainCamTrans;
        /// <summary>
        /// The camera is looked up only here; if none exists yet, Update does nothing for this
        /// component's lifetime.
        /// </summary>
        void Awake()
        {
            Camera cam = CamManager.Instance.MainCam;
            if (cam != null)
            {
                mainCamTrans = cam.transform;
            }
        }
        void Update()
        {
            if (mainCamTrans == null)
                return;

            var camPos = mainCamTrans.transform.position;

            // Using the object's own height keeps the look direction level.
            if (lockY)
            {
                Vector3 pos = transform.position;
                camPos = new Vector3(camPos.x, pos.y, camPos.z);
            }

            transform.LookAt(camPos);
        }
    }
}
