/*
 * Holds the camera at the offset, angle and field of view set at start or upload, and in
 * LateUpdate only moves it by the shake offset. CamManager's Follow/Dynamic swap never touches
 * this mode, and zoom is ignored.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class StaticCam : AbstractCam
    {
        private Actor targetActor = null;
        private CamPosData camPosData;
        private Vector3 shakeOffsetPos;
        /// <summary>
        /// The shake offset applied last frame, subtracted before the new one is added.
        /// </summary>
        private Vector3 appliedOffsetPos;

        public StaticCam() {
            this.camType = ECamType.Static;
        }

        private bool IsCamPosNull(CamPosData cpd)
        {
            if (cpd.fieldOfView == 0.0f) { return true; }
            return false;
        }

        public override void StartState(Camera cam)
        {
            this.mainCam = cam;
            this.mainCam.transform.SetParent(null);
            // Reset because any snap below overwrites the position, leaving no offset to undo.
            this.appliedOffsetPos = Vector3.zero;

            targetActor = ActorManager.Instance.Player;

            if (!IsCamPosNull(this.camPosData))
            {
                if (targetActor != null)
                {
                    this.mainCam.transform.position = targetActor.Pos + camPosData.offset;
                    this.mainCam.transform.eulerAngles = camPosData.angle;
                    this.mainCam.fieldOfView = camPosData.fieldOfView;
                }
            }
        }

        public override void UploadData(CamPosData cpd)
        {
            this.camPosData = cpd;

            if (!IsCamPosNull(this.camPosData))
            {
                    targetActor = ActorManager.Instance.Player;
                    if (targetActor != null)
                    {
                        this.appliedOffsetPos = Vector3.zero;
                        this.mainCam.transform.position = targetActor.Pos + camPosData.offset;
                        this.mainCam.transform.eulerAngles = camPosData.angle;
                        this.mainCam.fieldOfView = camPosData.fieldOfView;
                    }
            }
        }

        public override void EndState()
        {
            this.targetActor = null;
        }

        public override void Update()
        {

        }

        public override void LateUpdate()
        {
            if (Camera.main == null) { return; }

            // Base height 10 with shakes 0.2 then -0.1: frame one gives 10.2; frame two removes
            // 0.2 and adds -0.1, giving 9.9.
            Vector3 targetPos = this.mainCam.transform.position - this.appliedOffsetPos;

            // The offset applied last frame is removed first, so offsets from successive
            // frames do not add up.
            Vector3 lastPos = targetPos + this.shakeOffsetPos;
            this.mainCam.transform.position = lastPos;
            // Recorded so the next LateUpdate can remove exactly this amount.
            this.appliedOffsetPos = this.shakeOffsetPos;
        }

        public override void ApplyOffset(Vector3 offsetPos)
        {
            this.shakeOffsetPos = offsetPos;
        }

        public override void DealZoomValue(float delta)
        {
            
        }
    }
}
