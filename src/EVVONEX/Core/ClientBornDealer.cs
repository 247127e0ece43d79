/*
 * Spawns client-side target actors for the copy and starts the fight. Prepare asks RobPVPManager
 * to create one actor per configured position and facing angle, and ReallyStart starts the fight
 * only when at least one position exists. Destroy removes the target actors through RobPVPManager
 * and drops the node array, after which every lookup answers None or Vector3.zero. Server node
 * events are ignored.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 客户端预创建actor节点
    /// </summary>
    public class ClientBornDealer : AbstractDupInfoDealer
    {
        private ClientBornPositionVO[] clientBornPosArray;
        private Actor actor;
        public ClientBornDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            clientBornPosArray = copyVOData.clientBornPositionVOArray;
        }

        public override void Prepare()
        {
            if (clientBornPosArray != null && clientBornPosArray.Length > 0)
            {
                int len = clientBornPosArray.Length;
                // One CreateTargetActor call per entry, in array order; the node id is not passed
                // on, only the position and facing angle.
                for (int i = 0; i < len; i++)
                {
                    var vo = clientBornPosArray[i];
                    Vector3 pos = vo.position;
                    float angle = vo.faceAngle;
                    RobPVPManager.Instance.CreateTargetActor(pos, angle);
                }
            }
        }


        public override void ReallyStart()
        {
            // Same check as in Prepare, so the fight starts only in copies that created targets.
            if (clientBornPosArray != null && clientBornPosArray.Length > 0)
            {
                RobPVPManager.Instance.StartFight();
            }
        }

        public override void Update()
        {

        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (clientBornPosArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < clientBornPosArray.Length; i++)
            {
                ClientBornPositionVO targetVO = clientBornPosArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.ClientBornPosition;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int protoID, long timestamp)
        {
            return false;
        }

        public override Vector3 GetPointByID(int id)
        {
            if (clientBornPosArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < clientBornPosArray.Length; i++)
            {
                ClientBornPositionVO targetVO = clientBornPosArray[i];
                if (targetVO.id == id)
                {
                    return targetVO.position;
                }
            }
            return Vector3.zero;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            return false;
        }

        public override void Destroy()
        {
            // Called even when no actors were created; clearing the array afterwards makes later
            // id lookups find nothing.
            RobPVPManager.Instance.DestroyTargetActor();
            clientBornPosArray = null;
        }
    }
}
