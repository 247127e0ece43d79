/*
 * Wraps the copy's first same-side node in a SameSideEntity and answers side queries through it.
 * Init rebuilds the entity, ReallyStart activates it, and server activate and finish messages
 * carrying its id switch it on and off. CheckIfSameSide forwards a position to the entity and
 * returns -1 when no entity exists. Id lookups still scan every node in the array, although only
 * the first one gets an entity.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class SameSideDealer : AbstractDupInfoDealer
    {
        private SameSideVO[] sameSideVOArray;
        /// <summary>
        /// Built from sameSideVOArray[0] only; null when the copy has no nodes and after Destroy.
        /// </summary>
        private SameSideEntity sameSideEntity;
        private Actor player;

        public SameSideDealer()
        {
        }

        /// <summary>
        /// The previous entity is destroyed before a new one is built, also when the new copy has
        /// no nodes.
        /// </summary>
        public override void Init(CopyVOData copyVOData)
        {
            sameSideVOArray = copyVOData.sameSideVOArray;
            DestroyEntity();
            if (sameSideVOArray == null || sameSideVOArray.Length == 0)
            {
                return;
            }
            int arrayLen = sameSideVOArray.Length;
            if (arrayLen > 0)
            {
                SameSideVO vo = sameSideVOArray[0];
                sameSideEntity = new SameSideEntity(vo);
            }
        }

        public override void Prepare()
        {
        }

        public override void ReallyStart()
        {
            // Activates the entity at start without waiting for a server message;
            // OnServerActiveNewNode can activate it again later.
            if (sameSideEntity != null)
            {
                sameSideEntity.ActiveNode();
            }
        }

        public override void Update()
        {
        }

        public override Vector3 GetPointByID(int id)
        {
            if (sameSideVOArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < sameSideVOArray.Length; i++)
            {
                SameSideVO targetVO = sameSideVOArray[i];
                if (targetVO.id == id)
                {
                    return targetVO.position;
                }
            }
            return Vector3.zero;
        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (sameSideVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < sameSideVOArray.Length; i++)
            {
                SameSideVO targetVO = sameSideVOArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.SameSide;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int activeID, long timestamp)
        {
            if (sameSideEntity == null)
            {
                return false;
            }

            // Only the entity's own id counts; the id of any other node in the array returns
            // false, even though GetNodeTypeByID reports it as SameSide.
            if (sameSideEntity.id == activeID)
            {
                sameSideEntity.ActiveNode();
                return true;
            }
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            if (sameSideEntity == null)
            {
                return false;
            }

            if (sameSideEntity.id == nodeID)
            {
                sameSideEntity.DeActiveNode();
                return true;
            }

            return false;
        }

        /// <summary>
        /// -1 means there is no entity; otherwise the entity's own result is returned unchanged.
        /// </summary>
        public int CheckIfSameSide(Vector3 curPos)
        {
            if (sameSideEntity == null)
            {
                return -1;
            }
            int result = sameSideEntity.GetIfSameSide(curPos);
            return result;
        }

        private SameSideEntity GetActiveEntity()
        {
            if (sameSideEntity == null)
            {
                return null;
            }

            if (sameSideEntity.isActive)
            {
                return sameSideEntity;
            }
            return null;
        }

        public override void Destroy()
        {
            DestroyEntity();
        }

        /// <summary>
        /// Calls OnDestroy once and clears the reference, so a repeated call from Init or Destroy
        /// does nothing more.
        /// </summary>
        private void DestroyEntity()
        {
            if (sameSideEntity != null)
            {
                sameSideEntity.OnDestroy();
                sameSideEntity = null;
            }
        }
    }
}
