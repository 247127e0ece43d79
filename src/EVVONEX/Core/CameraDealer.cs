/*
 * Applies the copy's camera settings. Prepare reads the first camera node, copies its field of
 * view, angle and offset into a CamPosData and hands it to CamManager, as a static camera in Robot
 * copies and as a following camera otherwise. Destroy resets CamManager to no camera type with
 * CamPosData.NULL. Lookups mark any camera node id as CamFollow.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class CameraDealer : AbstractDupInfoDealer
    {
        private CameraVO[] camVOArray;

        public CameraDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            camVOArray = copyVOData.camVOArray;
        }

        public override void Prepare()
        {
            // Only the first camera node is applied; further entries count only for
            // GetNodeTypeByID.
            if (camVOArray != null && camVOArray.Length > 0)
            {
                CameraVO cameraVO = camVOArray[0];

                CamPosData data = new CamPosData();
                data.fieldOfView = cameraVO.fieldOfView;
                data.angle = cameraVO.angle;
                data.offset = cameraVO.offsetPos;

                // The camera type depends on the copy type LevelManager holds when Prepare runs,
                // not on the node itself.
                if (LevelManager.Instance.CurDupType == CusProtobuf.EdupTypeECont.Robot)
                {
                    CamManager.Instance.UpdateCamData(ECamType.Static,data);
                }
                else
                {
                    CamManager.Instance.UpdateCamData(ECamType.Follow, data);
                }
            }
        }

        public override Vector3 GetPointByID(int id)
        {
            return Vector3.zero;
        }

        public override void ReallyStart()
        {
        }

        public override void Update()
        {

        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (camVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < camVOArray.Length; i++)
            {
                CameraVO targetVO = camVOArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.CamFollow;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int protoID, long timestamp)
        {
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        public override void Destroy()
        {
            CamManager.Instance.UpdateCamData(ECamType.None,CamPosData.NULL);
        }
    }
}
