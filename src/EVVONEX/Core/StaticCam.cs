using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// Fixed mode: the camera stays where StartState or UploadData put it, and Upate never switches
    /// away from this mode.
    /// </summary>
    public class StaticCam : AbstractCam
    {
        private Actor targetActor = null;
        private CamPosData camPosData;
        private Vector3 shakeOffsetPos;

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

            Vector3 targetPos = this.mainCam.transform.position;

            // No rest position is kept. Each frame's offset is added to wherever the camera
            // already is, so offsets from successive frames add up.
            Vector3 lastPos = targetPos + this.shakeOffsetPos;
            this.mainCam.transform.position = lastPos;
        }

        public override void ApplyOffset(Vector3 offsetPos)
        {
            this.shakeOffsetPos = offsetPos;
        }

        /// <summary>
        /// Zoom has no effect in this mode.
        /// </summary>
        public override void DealZoomValue(float delta)
        {
            
        }
    }
}
