/*
 * Builds one BlockWallEntity per wall node of the copy and drives them from server events: an
 * activate message with a node id turns that entity on, and a finish message turns it off.
 * GetPosInClampAera passes a wanted position through every entity in turn, so movement code gets a
 * target that all walls have clamped. Init rebuilds the entities each time, and Destroy tears them
 * down through the same helper. Position and type lookups by id read the node array rather than
 * the entities.
 */
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// 墙壁阻挡节点
    /// </summary>
    public class BlockWallDealer : AbstractDupInfoDealer
    {
        private BlockWallVO[] blockWallVOArray;
        /// <summary>
        /// One entity per entry of blockWallVOArray, at the same index; null before the first Init
        /// that has wall nodes and after DestroyAllEntity.
        /// </summary>
        private BlockWallEntity[] entityArray;
        private Actor player;

        public BlockWallDealer()
        {
        }

        /// <summary>
        /// Entities from an earlier Init are destroyed before the array is rebuilt, also when the
        /// new copy has no wall nodes.
        /// </summary>
        public override void Init(CopyVOData copyVOData)
        {
            blockWallVOArray = copyVOData.blockWallArray;
            DestroyAllEntity();
            if (blockWallVOArray == null || blockWallVOArray.Length == 0)
            {
                return;
            }
            int arrayLen = blockWallVOArray.Length;
            entityArray = new BlockWallEntity[arrayLen];

            for (int i = 0; i < blockWallVOArray.Length; i++)
            {
                BlockWallVO targetVO = blockWallVOArray[i];
                entityArray[i] = new BlockWallEntity(targetVO);
            }
        }

        public override void Prepare()
        {
        }

        public override void ReallyStart()
        {
        }

        public override void Update()
        {
        }

        /// <summary>
        /// Looks in the node array, not the entities; Vector3.zero stands both for an unknown id
        /// and for a node placed at the origin.
        /// </summary>
        public override Vector3 GetPointByID(int id)
        {
            if (blockWallVOArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < blockWallVOArray.Length; i++)
            {
                BlockWallVO targetVO = blockWallVOArray[i];
                if (targetVO.id == id)
                {
                    return targetVO.position;
                }
            }
            return Vector3.zero;
        }

        public override ETriggerType GetNodeTypeByID(int id)
        {
            if (blockWallVOArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < blockWallVOArray.Length; i++)
            {
                BlockWallVO targetVO = blockWallVOArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.BlockWall;
                }
            }
            return ETriggerType.None;
        }

        public override bool OnServerActiveNewNode(int activeID, long timestamp)
        {
            if (entityArray == null || entityArray.Length == 0)
            {
                return false;
            }

            // Only the first entity whose id matches is activated, and the method then returns
            // true; with no match nothing changes and it returns false.
            for (int i = 0; i < entityArray.Length; i++)
            {
                BlockWallEntity targetEntity = entityArray[i];
                if (targetEntity.id == activeID)
                {
                    targetEntity.ActiveNode();
                    return true;
                }
            }
            return false;
        }

        public override bool OnServerFinishNode(int nodeID)
        {
            if (entityArray == null || entityArray.Length == 0)
            {
                return false;
            }

            // Mirrors activation: the first entity with this id is deactivated and true is
            // returned.
            for (int i = 0; i < entityArray.Length; i++)
            {
                BlockWallEntity targetEntity = entityArray[i];
                if (targetEntity.id == nodeID)
                {
                    targetEntity.DeActiveNode();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each entity's clamp receives the previous entity's output, so the clamps compound. With
        /// two walls, targetPos is clamped by the first and that result by the second, while curPos
        /// stays the same for both. With no entities the target comes back unchanged.
        /// </summary>
        public Vector3 GetPosInClampAera(Vector3 curPos, Vector3 targetPos)
        {
            if (entityArray == null || entityArray.Length == 0)
            {
                return targetPos;
            }

            for (int i = 0; i < entityArray.Length; i++)
            {
                BlockWallEntity targetEntity = entityArray[i];
                targetPos = targetEntity.GetClampPos(curPos, targetPos);
            }
            return targetPos;
        }

        private BlockWallEntity GetActiveEntity()
        {
            for (int i = 0; i < entityArray.Length; i++)
            {
                BlockWallEntity entity = entityArray[i];
                if (entity.isActive)
                {
                    return entity;
                }
            }
            return null;
        }

        public override void Destroy()
        {
            DestroyAllEntity();
        }

        /// <summary>
        /// Calls OnDestroy on every entity and then sets entityArray to null, so a second call and
        /// the server handlers' checks see no entities.
        /// </summary>
        private void DestroyAllEntity()
        {
            if (entityArray != null && entityArray.Length > 0)
            {
                for (int i = 0; i < entityArray.Length; i++)
                {
                    BlockWallEntity safeAera = entityArray[i];
                    safeAera.OnDestroy();
                    safeAera = null;
                }
                entityArray = null;
            }
        }
    }
}
