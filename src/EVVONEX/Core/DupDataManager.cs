/*
 * Owns one dealer per kind of dungeon configuration and passes every lifecycle call and lookup on
 * to them. Init stores the CopyVOData, hands it to each dealer, and subscribes to the server's
 * node-activation and node-finish messages plus the aiNode notification. Destroy tears the dealers
 * down and removes those same three subscriptions. Incoming node events go to the dealers in array
 * order and stop at the first one that claims the id; position and type lookups likewise return
 * the first non-empty answer. Several helpers reach specific dealers by fixed array slot, and the
 * class also keeps play counters and camp names that callers set and read.
 */
using System.Collections.Generic;
using UnityEngine;
using CusProtobuf;
using EVVONEX.Net;
//场景配置分发管理器

namespace EVVONEX.Core
{
    public class DupDataManager
    {
        private static DupDataManager _instance;

        /// <summary>
        /// Set by Init and read directly only by GetFirstVirtualPointID; it is null until Init
        /// runs.
        /// </summary>
        private CopyVOData copyVOData;

        /// <summary>
        /// Array order is also priority: the dispatch loops stop at the first dealer that accepts
        /// an id or returns a non-empty value. Slots 2, 3, 10, 11, 14 and 15 are read by fixed
        /// index, so reordering the constructor breaks GetNPCDealer, GetAngleById,
        /// CheckIfIsInRange, CheckBlockWallClampPos, CheckIfSameSide and GetSnareTypeId.
        /// </summary>
        private AbstractDupInfoDealer[] infoDealerArray;  //场景配置分发器
        //场景分发器个数
        const int count = 16;

        /// <summary>
        /// 构造函数
        /// </summary>
        public DupDataManager()
        {
            infoDealerArray = new AbstractDupInfoDealer[count];
            infoDealerArray[0] = new TransferOutDealer();  
            infoDealerArray[1] = new CameraDealer();
            infoDealerArray[2] = new NPCDealer();
            infoDealerArray[3] = new VirtualPointDealer();
            infoDealerArray[4] = new MapSizeDealer();
            infoDealerArray[5] = new BGMDealer();
            infoDealerArray[6] = new GuideDealer();
            infoDealerArray[7] = new AINavDealer();
            infoDealerArray[8] = new BornPointDealer();
            infoDealerArray[9] = new FogDealer();
            infoDealerArray[10] = new SafeAeraDealer();
            infoDealerArray[11] = new BlockWallDealer();
            infoDealerArray[12] = new ActiveStoryDealer();
            infoDealerArray[13] = new ClientBornDealer();
            infoDealerArray[14] = new SameSideDealer();
            infoDealerArray[15] = new SnareDealer();
        }

        public static DupDataManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new DupDataManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 初始化-场景配置
        /// </summary>
        /// <param name="cvd"></param>
        public void Init(CopyVOData cvd)
        {
            //服务器激活点
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.DupActiveNodeRsp, OnServerActiveNewNode);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.DupFinishNodeRsp, OnServerFinishNewNode);
            // The aiNode listener runs at Low priority. Its payload must be a boxed double; see
            // OnServerSendNodeInfo.
            NotificationManager.Instance.AddListener(ENotificationInfo.aiNode, OnServerSendNodeInfo, EListenerPriority.Low); 
            copyVOData = cvd;

            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    dealer.Init(copyVOData);
                }
            }
        }

        //服务器会推送新的激活点
        private void OnServerActiveNewNode(int protoID, byte[] content)
        {
            DupActiveNodeRsp rsp = ProtobufTool.PDeserialize<DupActiveNodeRsp>(content);
            int nodeID = rsp.nodeId;
            long timestamp = rsp.timestamp;//激活时间戳（单位毫秒）
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    // The loop stops at the first true, so an id matched by AINavDealer in slot 7
                    // never reaches ActiveStoryDealer in slot 12.
                    bool find = dealer.OnServerActiveNewNode(nodeID, timestamp);
                    if (find)
                    {
                        break;
                    }
                }
            }

        }

        //服务器会推送满足触发条件的激活结束点
        private void OnServerFinishNewNode(int protoID, byte[] content)
        {
            DupFinishNodeRsp rsp = ProtobufTool.PDeserialize<DupFinishNodeRsp>(content);
            int nodeID = rsp.nodeId;
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    // Finish events follow the same first-claim rule as activations. AINavDealer
                    // and ActiveStoryDealer always return false here, so finish events pass them
                    // by.
                    bool find = dealer.OnServerFinishNode(nodeID);
                    if (find)
                    {
                        break;
                    }
                }
            }
        }

        //Ai点传送
        private void OnServerSendNodeInfo(int noticeID, object content)
        {
            // The payload must be a boxed double, because unboxing any other type throws
            // InvalidCastException. The cast to int truncates, so 42.0 becomes node 42.
            double log = (double)content;
            int nodeID = (int)log;
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    // This reuses the activation path with a timestamp of 0, so the node is
                    // handled as if the server had activated it.
                    bool find = dealer.OnServerActiveNewNode(nodeID, 0);
                    if (find)
                    {
                        break;
                    }
                }
            }
        }


        /// <summary>
        /// 初始化场景分发器
        /// </summary>
        public void WaitForStart()
        {
            // Prepare, ReallyStart, Update and Destroy each go to every non-null dealer in array
            // order.
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    dealer.Prepare();
                }
            }
        }

        /// <summary>
        /// 场景分发器后续
        /// </summary>
        public void ReallyStart()
        {
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    dealer.ReallyStart();
                }
            }

        }

        /// <summary>
        /// 场景分发器
        /// </summary>
        public void Update()
        {
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    dealer.Update();
                }
            }
        }

        public void Destroy()
        {
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    dealer.Destroy();
                }
            }

            // Unsubscribes with the same method groups that Init registered.
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.DupActiveNodeRsp, OnServerActiveNewNode);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.DupFinishNodeRsp, OnServerFinishNewNode);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.aiNode, OnServerSendNodeInfo);
        }


        /// <summary>
        /// 根据ID取位置信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Vector3 GetPosByID(int id)
        {
            if (infoDealerArray == null)
            {
                return Vector3.zero;
            }
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                if (dealer != null)
                {
                    Vector3 pos = dealer.GetPointByID(id);
                    // Vector3.zero is the shared not-found value. A dealer whose point lies
                    // exactly at the origin is skipped, the search continues, and the first
                    // non-zero position wins.
                    if (pos != Vector3.zero)
                    {
                        return pos;
                    }
                }
            }
            return Vector3.zero;
        }

        public float GetAngleById(int id)
        {
            if (infoDealerArray == null)
            {
                return 0;
            }

            // Slot 3 holds the VirtualPointDealer built in the constructor. If the slot held
            // another type, the as-cast would give null and the angle would fall back to 0.
            AbstractDupInfoDealer d = infoDealerArray[3];
            VirtualPointDealer dealer = d as VirtualPointDealer;
            if (dealer != null)
            {
                float angle = dealer.GetPointFaceAngle(id);
                return angle;
            }

            return 0;
        }

        /// <summary>
        /// The id of the dungeon's first virtual point, 0 when it has none.
        /// </summary>
        public int GetFirstVirtualPointID()
        {
            // This reads the copy data directly rather than asking a dealer.
            if (copyVOData == null || copyVOData.virtualPointArray == null || copyVOData.virtualPointArray.Length == 0)
            {
                return 0;
            }
            return copyVOData.virtualPointArray[0].id;
        }

        /// <summary>
        /// 取npc适用的type
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int GetNPCTypeID(int id)
        {
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                // Unlike the dispatch loops, this scan does not skip null slots and relies on the
                // constructor filling all 16. It returns the first NPCDealer's answer even when
                // that answer is 0.
                if (dealer.GetType() == typeof(NPCDealer))
                {
                    NPCDealer npcdealer = dealer as NPCDealer;
                    int type = npcdealer.GetNPCTypeIDByNodeID(id);
                    return type;
                }
            }
            return 0;
        }

        /// <summary>
        /// 根据ID取类型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ETriggerType GetNodeTypeByNodeID(int id)
        {
            if (infoDealerArray == null)
            {
                return ETriggerType.None;
            }
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                // No null check here either. The first dealer reporting something other than None
                // decides the type.
                ETriggerType type = dealer.GetNodeTypeByID(id);
                if (type != ETriggerType.None)
                {
                    return type;
                }
            }
            return ETriggerType.None;
        }

        /// <summary>
        /// 根据节点id取该点对应的NPC
        /// </summary>
        /// <param name="nodeID"></param>
        /// <returns></returns>
        public Actor GetNPCByNodeID(int nodeID)
        {
            // The lookup runs from node id to NPC type through NPCDealer, then to a live actor
            // through ActorManager.
            int typeID = this.GetNPCTypeID(nodeID);
            Actor actor = ActorManager.Instance.GetNPCByNPCType(typeID);
            return actor;
        }

        /// <summary>
        /// 根据NPCID，寻主目标的过程中的处理
        /// </summary>
        /// <param name="nodeID"></param>
        public void DealWhenNavToNPCTarget(int nodeID)
        {
            Actor actor = this.GetNPCByNodeID(nodeID);
            if (actor == null)
            {
                return;
            }
            int typeID = actor.TypeID;
            CusProtobuf.NpcECont npc = NPCTable.GetNPCByID((uint)typeID);
            uint movability = npc.movability;
            if (movability == 0)
            {//正面迎接你(非会移动生物)
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    // The direction is normalized first and its y dropped after, so the NPC turns
                    // only about the vertical axis. For example, player at (3,2,4) and NPC at the
                    // origin give about (0.56,0.37,0.74), then (0.56,0,0.74).
                    Vector3 direction = (player.Pos - actor.Pos).normalized;
                    direction = new Vector3(direction.x, 0, direction.z);
                    if (actor.Trans != null)
                    {
                        actor.Trans.rotation = Quaternion.LookRotation(direction);
                    }
                }
            }
        }

        /// <summary>
        /// 取出NPC的配置
        /// </summary>
        /// <returns></returns>
        public NPCDealer GetNPCDealer()
        {
            // Reads slot 2 by fixed index and gives null if that slot holds another type.
            return infoDealerArray[2] as NPCDealer;
        }

        /// <summary>
        /// 取场景所有的传送点
        /// </summary>
        /// <returns></returns>
        public Vector3[] GetAllTransferPoint()
        {
            for (int i = 0; i < infoDealerArray.Length; i++)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[i];
                // This is an exact type match, so a subclass of TransferOutDealer would not be
                // found. The method returns null when no slot matches.
                if (dealer.GetType() == typeof(TransferOutDealer))
                {
                    TransferOutDealer outDealer = dealer as TransferOutDealer;
                    Vector3[] posArray = outDealer.GetAllTransferPoints();
                    return posArray;
                }
            }
            return null;
        }
        public bool CheckIfIsInRange(Actor actor)
        {
            // With count fixed at 16, the length guards always pass. The real fallback is the
            // as-cast, which gives false when slot 10 is not a SafeAeraDealer.
            if (infoDealerArray.Length > 10)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[10];
                SafeAeraDealer safeAeraDealer = dealer as SafeAeraDealer;
                if (safeAeraDealer != null)
                {
                    return safeAeraDealer.CheckIfIsInRange(actor);
                }
            }
            return false;
        }
        public Vector3 CheckBlockWallClampPos(Vector3 curPos, Vector3 pos)
        {
            if (infoDealerArray.Length > 11)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[11];
                BlockWallDealer wallDealer = dealer as BlockWallDealer;
                if (wallDealer != null)
                {
                    return wallDealer.GetPosInClampAera(curPos, pos);
                }
            }
            // Without a wall dealer, the requested position passes through unchanged.
            return pos;
        }
        public int CheckIfSameSide(Vector3 curPos)
        {
            if (infoDealerArray.Length > 14)
            {
                AbstractDupInfoDealer dealer = infoDealerArray[14];
                SameSideDealer sameSideDealer = dealer as SameSideDealer;
                if (sameSideDealer != null)
                {
                    return sameSideDealer.CheckIfSameSide(curPos);
                }
            }
            // -1 is the fallback when slot 14 holds no SameSideDealer; any other value comes from
            // that dealer.
            return -1;
        }

        //点击菜单结点完成情况
        public void DupFinishNodeReq(int nodeId)
        {
            // This only sends the request. A DupFinishNodeRsp that the server sends back is
            // handled by OnServerFinishNewNode.
            byte[] content = ProtobufTool.PSerialize(new DupFinishNodeReq { nodeId = nodeId });
            PackageForSend pak = new PackageForSend(EProtocol.DupFinishNodeReq, content);
            NetworkManager.Instance.SendMessageToServer(pak);
        }
        /// <summary>
        /// 根据Id获取陷阱类型
        /// </summary>
        /// <param name="nodeId"></param>
        /// <returns></returns>
        public int GetSnareTypeId(int nodeId)
        {
            // Reads slot 15 by fixed index and gives 0 when that slot holds no SnareDealer.
            SnareDealer dealer = infoDealerArray[15] as SnareDealer;
            if(dealer != null)
            {
                return dealer.GetTypeByNodeId(nodeId);
            }
            return 0;
        }
        //-----------计数器-------------
        private Dictionary<string, int> dupPlayCount;
        private Dictionary<string, int> dupStaticCount;
        public int GetPlayCount(string key)
        {
            // dupPlayCount is created only by ResetPlayCount or SetPlayCount, so one of them must
            // run before the first read.
            if (dupPlayCount.ContainsKey(key))
            {
                return dupPlayCount[key];
            }
            else
            {
                return 0;
            }
        }
        
        public string GetCampName(int campId)
        {
            if (campNameDic == null)
            {
                return string.Empty;
            } 
            if (campNameDic.ContainsKey(campId))
            {
                // Each entry is the pair stored by SetCampName: index 0 is the camp name and index
                // 1 the server name. The result is an empty string when the id or the whole
                // dictionary is absent.
                return campNameDic[campId][0];
            }
            else
            {
                return string.Empty;
            }
        }
        public string GetCampServerName(int campId)
        {
            if (campNameDic == null)
            {
                return string.Empty;
            }
            if (campNameDic.ContainsKey(campId))
            {
                return campNameDic[campId][1];
            }
            else
            {
                return string.Empty;
            }
        }
        public void ResetPlayCount()
        {
            if (dupPlayCount == null)
            {
                dupPlayCount = new Dictionary<string, int>();
            }
            // The dictionary is created on first use so that later reads find it, then emptied.
            dupPlayCount.Clear();
        }

        public void SetPlayCount(string key, int value)
        {
            if (dupPlayCount == null)
            {
                dupPlayCount = new Dictionary<string, int>();
            }
            // An existing key is overwritten rather than added, so repeated sets keep only the
            // latest value.
            if (dupPlayCount.ContainsKey(key))
            {
                dupPlayCount[key] = value;
            }
            else
            {
                dupPlayCount.Add(key, value);
            }
        }
        //阵营字典
        private Dictionary<int, string[]> campNameDic;
        /// <summary>
        /// 动态更新阵营名字
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="campName"></param>
        public void SetCampName(int[] ids, string[] campName, string[] serverName)
        {
            if (campNameDic == null)
            {
                campNameDic = new Dictionary<int, string[]>();
            }
            // Every call replaces the whole mapping. campName and serverName are read at the same
            // index as ids, so both must be at least as long as ids. When an id repeats, the first
            // pair is kept.
            campNameDic.Clear();
            for (int i = 0; i < ids.Length; i++)
            {
                if (!campNameDic.ContainsKey(ids[i]))
                {
                    campNameDic.Add(ids[i],new string[] { campName[i], serverName[i] });
                }
            }
        }
    }
}
