/*
 * Story node that the main camera attaches to while enabled, taking its fieldOfView. Disabling
 * hands the camera back to follow mode.
 */
using UnityEngine;
using EVVONEX;

namespace EVVONEX.Core
{
    public class StoryCamNode : MonoBehaviour
    {
        /// <summary>
        /// 相机视野
        /// </summary>
        public float fieldOfView;
        private StoryCamDealer camDealer;

        void OnEnable()
        {
            if (camDealer == null)
                camDealer = new StoryCamDealer();

            if (camDealer != null)
                camDealer.DealCamEnable(this, true);
        }

        /// <summary>
        /// The disable branch itself returns the camera, so OnDestroy is not called here.
        /// </summary>
        void OnDisable()
        {
            if (camDealer != null)
                camDealer.DealCamEnable(this, false);
        }

        void DestroyImmediate()
        {
            camDealer.OnDestroy();
            camDealer = null;
        }
    }
}
