/*
 * Base class for every camera mode. CamManager keeps one instance per ECamType and calls these
 * methods on whichever mode is active.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    public abstract class AbstractCam
    {
        public ECamType camType;
        public Camera mainCam;

        public abstract void UploadData(CamPosData cpd);
        public abstract void StartState(Camera cam);
        public abstract void EndState();
        public abstract void Update();
        public abstract void LateUpdate();
        public abstract void ApplyOffset(Vector3 offsetPos);
        public abstract void DealZoomValue (float delta);
    }
}
