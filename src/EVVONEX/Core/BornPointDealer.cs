/*
 * Keeps the player spawn nodes of the copy and answers id lookups on them. GetPointByID gives a
 * spawn node's position, and GetNodeTypeByID marks its id as PlayerBorn; there is no per-frame
 * work, and server node events are ignored.
 */
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class BornPointDealer : AbstractDupInfoDealer
    {
        private PlayerBornVO[] bornPointArray;

        public BornPointDealer()
        {
        }

        public override void Init(CopyVOData copyVOData)
        {
            // Only the array reference is stored; a null array makes every lookup return its
            // default.
            bornPointArray = copyVOData.playerBornVOArray;
        }

        public override void Prepare()
        {
        }

        /// <summary>
        /// Linear search by id that returns the first match's position, or Vector3.zero when the
        /// array is null or has no such id, which a caller can't tell apart from a spawn at the
        /// origin.
        /// </summary>
        public override Vector3 GetPointByID(int id)
        {
            if (bornPointArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < bornPointArray.Length; i++)
            {
                PlayerBornVO targetVO = bornPointArray[i];
                if (targetVO.id == id)
                {
                    return targetVO.position;
                }
            }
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
            if (bornPointArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < bornPointArray.Length; i++)
            {
                PlayerBornVO targetVO = bornPointArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.PlayerBorn;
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
        }
    }
}
