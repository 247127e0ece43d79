/*
 * Camera mode for Story. All its callbacks are empty: it does not store or detach the camera, so
 * mainCam stays unassigned and the view stays where the previous mode left it. CamManager never
 * auto-switches out of this mode.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class StoryCam : AbstractCam
    {
        private Actor targetActor = null;
        private CamPosData camPosData;
        private Vector3 shakeOffsetPos;

        public StoryCam() {
            this.camType = ECamType.Story;
        }

        private const float minRatio = 0.5f;
        private float ratio;
        /// <summary>
        /// Clamped to [0.5, 1], the same as the Follow and Dynamic modes.
        /// </summary>
        public float Ratio
        {
            set
            {
                float targetRatio = value;
                targetRatio = Mathf.Clamp(targetRatio, minRatio, 1.0f);
                ratio = targetRatio;
            }
            get
            {
                return ratio;
            }
        }

        /// <summary>
        /// A zero field of view marks absent data, which is the value of CamPosData.NULL.
        /// </summary>
        private bool IsCamPosNull(CamPosData cpd)
        {
            if (cpd.fieldOfView == 0.0f) { return true; }
            return false;
        }

        /// <summary>
        /// Receives the main camera but keeps no reference to it.
        /// </summary>
        public override void StartState(Camera cam)
        {
            
        }

        public override void UploadData(CamPosData cpd)
        {
            
        }

        public override void EndState()
        {
           
        }

        public override void Update()
        {

        }

        public override void LateUpdate()
        {

        }

        public override void ApplyOffset(Vector3 offsetPos)
        {

        }

        public override void DealZoomValue(float delta)
        {

        }
    }
}
