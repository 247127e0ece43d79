/*
 * Camera mode for None. It only takes the camera and detaches it from any parent; every other
 * callback is empty, so the camera stays where it was and ignores data, shake and zoom.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public class DisableCam : AbstractCam
    {
        
        public DisableCam(){
            this.camType = ECamType.None;
        }

        public override void StartState(Camera cam)
        {
            this.mainCam = cam;
            this.mainCam.transform.SetParent(null);
        }

        public override void EndState()
        {

        }

        public override void UploadData(CamPosData cpd)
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
