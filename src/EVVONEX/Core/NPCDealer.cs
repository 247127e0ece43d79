/*
 * Spawns the copy's NPCs once their task is passed. Init resets two per-copy records, Prepare
 * registers each NPC node in npcDic by its npcTypeID and creates those whose type id TaskManager
 * reports as passed, and CreateNPCFL builds the actor through ActorManager. haveCreateNpcList
 * keeps each type from being created twice, also when CreateNPCFL is called again from outside.
 * NpcDic exposes the registered nodes, and GetNPCTypeIDByNodeID maps a node id to its NPC type.
 */
using System;
using System.Collections.Generic;
using EVVONEX.Scene;
using CusProtobuf;
using UnityEngine;

namespace EVVONEX.Core
{
    public class NPCDealer : AbstractDupInfoDealer
    {
        private NPCBornVO[] npcArray;
        /// <summary>
        /// Type ids already spawned in this copy; checked and filled by CreateNPCFL, emptied by
        /// Init.
        /// </summary>
        private List<int> haveCreateNpcList;
        /// <summary>
        /// Holds the first node seen for each npcTypeID, filled in Prepare; a later node with the
        /// same type id is not stored.
        /// </summary>
        private Dictionary<int,NPCBornVO> npcDic;

        public NPCDealer()
        {
        }

        public Dictionary<int, NPCBornVO> NpcDic
        {
            get { return npcDic; }
        }

        public override void Init(CopyVOData copyVOData)
        {
            npcArray = copyVOData.npcBornArray;
            // The collections are created once and afterwards only cleared, so Init must run
            // before Prepare or CreateNPCFL, which use them without null checks.
            if (haveCreateNpcList == null)
            {
                haveCreateNpcList = new List<int>();
            }
            if (npcDic == null)
            {
                npcDic = new Dictionary<int, NPCBornVO>();
            }
            npcDic.Clear();
            haveCreateNpcList.Clear();
        }

        public override void Prepare()
        {
            if (npcArray != null && npcArray.Length > 0)
            {
                int len = npcArray.Length;
                for (int i = 0; i < len; i++)
                {
                    var vo = npcArray[i];
                    int typeID = vo.npcTypeID;

                    if (!npcDic.ContainsKey(typeID))
                    {
                        npcDic.Add(typeID, vo);
                    }

                    // The type id is passed as the task id here; the node is registered above even
                    // when its task is not passed, so CreateNPCFL can spawn it later by type id.
                    bool isTaskPassed = TaskManager.Instance.IsTaskPass((uint)typeID);
                    if (!isTaskPassed)
                    {
                        continue;
                    }
                    CreateNPCFL(typeID);
                }
            }
        }

        /// <summary>
        /// Does nothing when typeID was never registered or was already created. Otherwise it
        /// records the type first, takes a fresh NPC id from ActorUIDCreator and sends the node's
        /// position and facing angle with a prop set whose monsterId is the type id.
        /// </summary>
        public void CreateNPCFL(int typeID)
        {
            NPCBornVO npcBornVO;
            if (npcDic.TryGetValue(typeID,out npcBornVO))
            {
                bool contains = haveCreateNpcList.Contains(typeID);
                if (contains)
                {
                    return;
                }
                haveCreateNpcList.Add(typeID);
                Vector3 pos = npcBornVO.position;
                float angle = npcBornVO.npcFaceAngle;
                uint npcID = ActorUIDCreator.GetNPCID();
                PActorPropSet actorPropSet = new PActorPropSet();
                PMonsterProp monsterProp = new PMonsterProp();
                monsterProp.monsterId = typeID;
                actorPropSet.monsterProp = monsterProp;

                ActorManager.Instance.CreateNPCFL(npcID, actorPropSet, pos, angle);
            }
        }

        /// <summary>
        /// Returns the npcTypeID of the first node with this id, or 0 when there is none.
        /// </summary>
        public int GetNPCTypeIDByNodeID(int id)
        {
            if (npcArray != null && npcArray.Length > 0)
            {
                int len = npcArray.Length;
                for (int i = 0; i < len; i++)
                {
                    var vo = npcArray[i];
                    if (vo.id == id)
                    {
                        return vo.npcTypeID;
                    }
                }
            }
            return 0;
        }

        public override Vector3 GetPointByID(int id)
        {
            if (npcArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < npcArray.Length; i++)
            {
                NPCBornVO targetVO = npcArray[i];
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
            if (npcArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < npcArray.Length; i++)
            {
                NPCBornVO targetVO = npcArray[i];
                if (targetVO.id == id)
                {
                    return ETriggerType.NPCBorn;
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
