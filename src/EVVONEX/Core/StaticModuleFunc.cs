/*
 * Exposes C# game systems to Lua as one static class marked for SLua binding, with most methods
 * forwarding straight to singleton managers. Two pieces of shared state carry the non-trivial
 * flows. dicEventHandler merges the Lua handlers for each network protocol into one delegate, and
 * GetEvent is registered with NetworkEventManager once per protocol to fan incoming packets out to
 * them. bytesRequestQueue holds pending byte-file requests from Lua; BytesLoaded matches each
 * finished load to its requests by resolved path. Reset replaces both containers, and PlayerPrefs
 * helpers store typed local values selected by the codes 1, 2 and 3.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using EVVONEX.UI;
using SLua;
using CusProtobuf;
using EVVONEX.Net;

namespace EVVONEX.Core
{
    /// <summary>
    /// Lua 与 C# 交互接口
    /// </summary>
    [CustomLuaClass]
    public class StaticModuleFunc
    {
        /// <summary>
        /// Maps a protocol ID to the combined delegate of every Lua handler registered for it. A
        /// key being present means GetEvent has been registered with NetworkEventManager for that
        /// ID, and the add and remove methods below keep the two in step.
        /// </summary>
        protected static Dictionary<int, Action<int, ByteArray>> dicEventHandler = new Dictionary<int, Action<int, ByteArray>>();
        /// <summary>
        /// FIFO of byte-file requests that are still waiting for their load to finish, shared by
        /// protobuf and config-table requests. It stays null until Reset runs or the first request
        /// creates it, so every user checks for null.
        /// </summary>
        private static Queue<LuaBytesRequest> bytesRequestQueue;

        /// <summary>
        /// Times each dispatch of a network packet to the Lua handlers in GetEvent, and labels each
        /// measurement with the protocol.
        /// </summary>
        private static StopWatcher stopWatch = new StopWatcher("Lua处理网络协议");

        /// <summary>
        /// Swaps in fresh, empty containers. NetworkEventManager is not called here, so GetEvent
        /// stays registered for earlier IDs; packets for those IDs then find no entry in GetEvent
        /// and do nothing.
        /// </summary>
        public static void Reset()
        {
            dicEventHandler = new Dictionary<int, Action<int, ByteArray>>();
            // Pending byte requests are dropped with their callbacks. A load that finishes after
            // this point meets an empty queue, so BytesLoaded's loop runs zero times.
            bytesRequestQueue = new Queue<LuaBytesRequest>();
        }

        #region 加载资源接口
        /// <summary>
        /// 加载资源模块实例
        /// </summary>
        public static void LoadCompInstance(string fileName, Action<string, UICompInstance> func)
        {
            // With a null callback no resource request is made at all. This overload passes no id
            // and always passes isElement as false.
            if (func != null)
            {
                UICompInstanceManager.Instance.RequestRes(fileName, func, false);
            }
        }

        /// <summary>
        /// 加载资源模块实例
        /// </summary>
        public static void LoadCompInstance(string id, string fileName, Action<string, UICompInstance> func, bool isElement)
        {
            if (func != null)
            {
                // Same null-callback rule as the shorter overload, but the caller's id and
                // isElement flag are passed on unchanged.
                UICompInstanceManager.Instance.RequestRes(id, fileName, func, isElement);
            }
        }
        #endregion

        #region 事件接口

        /// <summary>
        /// 注册事件监听
        /// 该事件监听默认是UI底层的
        /// </summary>
        public static void RegistEventListener(int id, Action<int, object> func)
        {
            // Listeners from Lua always get the low priority, which matches the summary's note
            // that these are bottom-layer UI listeners.
            NotificationManager.Instance.AddListener(id, func, EListenerPriority.Low);
        }

        /// <summary>
        /// Sends id and payload through NotificationManager, so listeners added with
        /// RegistEventListener for the same id can receive it.
        /// </summary>
        public static void PostNotice(int id, object obj)
        {
            NotificationManager.Instance.PostNotification(id, obj);
        }

        /// <summary>
        /// 移除事件监听
        /// </summary>
        public static void RemoveEventListener(int id, Action<int, object> func)
        {
            NotificationManager.Instance.RemoveListener(id, func);
        }

        /// <summary>
        /// String-keyed counterpart of RegistEventListener. PostCommandNotice and
        /// RemoveCommandEventListener use the same command string as the key, and the priority is
        /// also low.
        /// </summary>
        public static void RegistCommandEventListener(string command, Action<string> func)
        {
            NotificationManager.Instance.AddCommandListener(command, func, EListenerPriority.Low);
        }

        public static void PostCommandNotice(string command)
        {
            NotificationManager.Instance.PostCommand(command);
        }

        public static void RemoveCommandEventListener(string command, Action<string> func)
        {
            NotificationManager.Instance.RemoveCommandListener(command, func);
        }

        #endregion

        #region 网络事件

        /// <summary>
		/// 注册网络事件,在Lua中,用此方法为不同协议号的事件添加监听,
		/// 当有此协议号对应的网络回包返回时,便会触发对应函数.
		/// </summary>
		/// <param name="protoID">Proto ID.事件对应的协议号</param>
		/// <param name="handler">Handler.事件回调</param>
		public static void RegistNetworkEventListener(int protoID, Action<int, ByteArray> handler)
        {
            // A later handler for a known ID is combined into the multicast delegate, so
            // NetworkEventManager still holds a single GetEvent per ID. Adding the same handler
            // twice makes it run twice for each packet.
            if (dicEventHandler.ContainsKey(protoID))
            {
                dicEventHandler[protoID] += handler;
            }
            else
            {
                dicEventHandler[protoID] = handler;
                // Only the first handler for an ID takes this branch and registers GetEvent.
                // GetEvent is a static method group, so the delegate built here compares equal to
                // the one RemoveNetworkEventListener passes when it unregisters.
                NetworkEventManager.Instance.RegisterEventHandler(protoID, GetEvent);
            }
        }

        /// <summary>
        /// 发送消息到服务器,在Lua中,用此方法向服务器发送对应协议号的数据.
        /// </summary>
        /// <param name="protoID">协议号,用于发送对应到服务器</param>
        /// <param name="pb">序列化好的PB对象</param>
        public static void PostNetworkEvent(int protoID, ByteArray pb)
        {
            // A null pb sends the protocol with null content, which lets Lua send requests that
            // have no body.
            byte[] content = null;
            if (pb != null)
            {
                content = pb.data;
            }

            // The raw bytes of the serialized message are wrapped with their protocol ID and
            // handed to NetworkManager for sending.
            PackageForSend pfs = new PackageForSend(protoID, content);
            NetworkManager.Instance.SendMessageToServer(pfs);
        }

        /// <summary>
        /// 移除网络事件,
        /// 在Lua类里的OnDisable方法里调用,用于将添加的npcBattleEventHandler时优先级移除
        /// </summary>
        /// <param name="handler">Handler.事件回调</param>
        public static void RemoveNetworkEventListener(int protoID, Action<int, ByteArray> handler)
        {
            //将对应协议号的回调事件移除
            if (dicEventHandler.ContainsKey(protoID))
            {
                // Removing a delegate takes out its last occurrence. When that was the only
                // handler, the result is null rather than an empty delegate.
                dicEventHandler[protoID] -= handler;

                // A multicast delegate is never empty, so after removal the value is either null
                // or has at least one entry. Turning null into an empty array lets the single
                // length check below find the "no handlers left" case.
                Delegate[] deles = dicEventHandler[protoID] != null ? dicEventHandler[protoID].GetInvocationList() : new Delegate[0];
                //如果无回调事件,则将协议号对应的事件移除
                if (deles.Length == 0)
                {
                    // Dropping the key is what lets the next check unregister GetEvent.
                    dicEventHandler.Remove(protoID);
                }
            }

            //如果无协议号对应的事件,则把network对应的事件移除
            if (!dicEventHandler.ContainsKey(protoID))
            {
                // Also runs when protoID was never registered here. Example: handlers A and B on
                // ID 1001; removing A leaves B, so the key stays and GetEvent stays registered;
                // removing B empties the entry, deletes the key, and GetEvent is unregistered.
                NetworkEventManager.Instance.RemoveEventHandler(protoID, GetEvent);
            }
        }

        /// <summary>
        /// The only callback NetworkEventManager holds for Lua protocols. It wraps the raw bytes
        /// once and invokes every Lua handler for that ID in registration order, with the whole
        /// dispatch timed.
        /// </summary>
        private static void GetEvent(int protoID, byte[] content)
        {
            // Guards against packets for IDs that were removed or cleared by Reset while GetEvent
            // was still registered.
            if (dicEventHandler.ContainsKey(protoID) && dicEventHandler[protoID] != null)
            {

                stopWatch.StartCheck();
                // One ByteArray is made per packet, and all handlers in the multicast delegate
                // share it.
                ByteArray ba = new ByteArray(content);
                dicEventHandler[protoID](protoID, ba);
                // The ID is cast to EProtocol only to label the timing entry.
                stopWatch.StopCheck((EProtocol)protoID);
            }
        }

        #endregion

        #region 本地数据包协议
        /// <summary>
        /// 向lua返回bytes
        /// </summary>
        /// <param name="pbName">Pb name.</param>
        /// <param name="fun">Lua function.</param>
        public static void GetProtoPBBytes(string pbName, Action<string, ByteArray> fun)
        {
            // Created here as well as in Reset, because Lua may ask for bytes before Reset has
            // ever run.
            if (bytesRequestQueue == null)
            {
                bytesRequestQueue = new Queue<LuaBytesRequest>();
            }
            // fileName is the logical name handed back to Lua. relatePath is the resolved path
            // that BytesLoaded uses to match the finished load.
            LuaBytesRequest luaByteReq = new LuaBytesRequest();
            luaByteReq.fileName = pbName;
            //最后传递参数时,把此路径传给C#方法
            string pbFile = PathManager.GetPBFile(pbName);
            luaByteReq.relatePath = pbFile;
            luaByteReq.callback = fun;
            // The request is queued before the load starts, so it is already in the queue even if
            // the loader calls BytesLoaded before returning.
            bytesRequestQueue.Enqueue(luaByteReq);
            // BytesLoaded receives the loaded file's name, which must equal pbFile for the request
            // to be matched.
            LoadController.Instance.LoadTextFileAsset(pbFile, BytesLoaded);
        }

        /// <summary>
        /// Rotates the queue exactly once. Every request whose path matches name gets the content,
        /// and the rest are put back in their original order.
        /// </summary>
        private static void BytesLoaded(string name, object bytesContent)
        {
            if (bytesRequestQueue == null)
            {
                return;
            }
            byte[] bytes = bytesContent as byte[];
            ByteArray content = new ByteArray(bytes);

            // The count is taken before the loop so that requests put back at the tail are not
            // visited again in this pass.
            int queueCount = bytesRequestQueue.Count;
            for (int i = 0; i < queueCount; ++i)
            {
                // Example: the queue holds A(p1), B(p2), C(p1) and p1 finishes. A is served, B
                // goes back to the queue, C is served, and the queue ends as [B], with A and C
                // sharing one ByteArray.
                LuaBytesRequest req = bytesRequestQueue.Dequeue();
                if (string.Equals(req.relatePath, name))
                {
                    // A matched request with a null callback is still dequeued, so it is simply
                    // dropped.
                    if (req.callback != null)
                    {
                        req.callback(req.fileName, content);
                    }
                }
                else
                {
                    // Unmatched requests return to the tail and wait for their own load.
                    bytesRequestQueue.Enqueue(req);
                }
            }
        }
        #endregion

        #region 策划配置表
        /// <summary>
        /// Uses the same queue and completion as GetProtoPBBytes. Matching by full path is what
        /// keeps config-table requests apart from protobuf requests in the shared queue.
        /// </summary>
        public static void GetExlContentBytes(string exlName, Action<string, ByteArray> fun)
        {
            if (bytesRequestQueue == null)
            {
                bytesRequestQueue = new Queue<LuaBytesRequest>();
            }
            LuaBytesRequest luaByteReq = new LuaBytesRequest();
            luaByteReq.fileName = exlName;
            string exlFile = PathManager.ExcelPath(exlName);
            luaByteReq.relatePath = exlFile;
            luaByteReq.callback = fun;
            // Queued before the request is issued, for the same reason as in GetProtoPBBytes.
            bytesRequestQueue.Enqueue(luaByteReq);

            // ExlDataManger loads the file and is handed BytesLoaded to call when the load is
            // done.
            ExlDataRequest exlRequest = new ExlDataRequest(exlFile, BytesLoaded);
            ExlDataManger.Instance.RequestExlData(exlRequest);
        }

        #endregion

        /// <summary>
        /// Get PlayerActorInfo from ActorManager
        /// </summary>
        public static ActorData GetPlayerActorInfo()
        {
            // Returns null when no player actor exists, so Lua must check the result.
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                ActorData info = player.ActData;
                return info;
            }

            return null;
        }

        public static void SetSession(string session)
        {
            UserDataManager.Instance.Session = session;
        }

        /// <summary>
        /// 获取玩家身上的Buff列表
        /// </summary>
        public static BuffInfo[] GetBuffInfoOnPlayer()
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                BuffOnActor buff = player.buffOnActor;
                // Copied into an array so Lua gets a plain indexed collection. It is null when
                // there is no player.
                List<BuffInfo> buffInfos = buff.GetAllBuffOnActor();
                return buffInfos.ToArray();
            }

            return null;
        }

        /// <summary>
        /// 返回当前副本ID
        /// </summary>
        /// <returns></returns>
        public static int CurrentDupID()
        {
            int rlt = LevelManager.Instance.CurrentDupID;
            return rlt;
        }

        public static PlayerActorInfo GetUserData()
        {
            return UserDataManager.Instance.playerActorInfo;
        }

        #region 副本设置左右
        public static Vector3 GetMissionPos(int id)
        {
            Vector3 ret = DupDataManager.Instance.GetPosByID(id);
            return ret;
        }

        #endregion

        #region 操作模式切换相关
        //兔子键指引
        public static void ChangeModelInputState(int i)
        {
            // The int is cast to EPlayerInputModel without a range check, so Lua has to pass a
            // valid enum value.
            PlayerIToAController.Instance.ChangeModel((EPlayerInputModel)i);
        }

        public static void PlayerRelive()
        {
            // Returns the input model to the one saved before the last change.
            PlayerIToAController.Instance.ChangeToLastModel();
        }

        public static PlayerIToAController GetPlayerIToAController()
        {
            return PlayerIToAController.Instance;
        }
        #endregion

        /// <summary>
        /// 获取技能剩余冷却时间
        /// </summary>
        public static float GetSkillRemainCD(int i)
        {
            // Each early exit returns 0, the same value as a skill with no cooldown left.
            Actor player = ActorManager.Instance.Player;

            if (player == null)
            {
                return 0;
            }

            if (player.aiAgent == null)
            {
                return 0;
            }

            //机器人PVP中
            if (LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
            {
                return 0;
            }

            // The panel slot index i is passed straight to the player's agent.
            PlayerAIAgent playeri = player.aiAgent as PlayerAIAgent;

            float ci = playeri.GetRemainCDOnPanel(i);

            return ci;
        }

        /// <summary>
        /// 获取人工智能的状态
        /// </summary>
        /// <returns></returns>
        public static bool IsAIActive()
        {
            // A missing player or AI agent reports the AI as inactive.
            Actor player = ActorManager.Instance.Player;

            if (player == null || player.aiAgent == null)
            {
                return false;
            }
            //机器人PVP中
            if (LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
            {
                return (player.aiAgent as RobotAIAgent).IsAIActive;
            }

            return (player.aiAgent as PlayerAIAgent).IsAIActive;
        }

        /// <summary>
        /// 切换人工智能的状态
        /// </summary>
        public static void ChangeAIState(bool isActive)
        {
            // The requested state is forwarded with a fixed false second argument.
            SkillsOnPlayerManager.Instance.ChangeAIState(isActive, false);
        }

        /// <summary>
        /// 得到ActorManager管理器
        /// </summary>
        public static ActorManager GetActorManager()
        {
            return ActorManager.Instance;
        }

        /// <summary>
        /// get Npc type ID By type
        /// </summary>
        public static int GetNPCTypeID(int type)
        {
            return DupDataManager.Instance.GetNPCTypeID(type);
        }

        /// <summary>
        /// 通过ID获取actor的坐标
        /// </summary>
        public static Vector3 GetActorPos(uint guid)
        {

            // An unknown uid returns Vector3.zero, which Lua cannot tell apart from an actor
            // standing at the origin.
            Actor one = ActorManager.Instance.GetActorByUID(guid);
            if (one == null)
            {
                return Vector3.zero;
            }

            return one.Pos;
        }

        #region NavHelp

        /// <summary>
        /// 导航到目标坐标
        /// </summary>
        public static void NavPos(Vector3 desPos, Action<bool> callBack)
        {
            // The first overload navigates within the current dungeon; the overload below adds a
            // target dungeon ID.
            JumpPointManager.Instance.AddNavigationPos(desPos, callBack);
        }

        /// <summary>
        /// 导航到目标副本
        /// </summary>
        public static void NavPos(int targetDupID, Vector3 desPos, Action<bool> callBack)
        {
            JumpPointManager.Instance.AddNavigationPos(targetDupID, desPos, callBack);
        }

        /// <summary>
        /// 添加跳转路径
        /// </summary>
        public static void AddNavigationTask(int[] ids, Action<bool> callback)
        {
            // The ordered node IDs and the completion callback go straight to JumpPointManager.
            JumpPointManager.Instance.AddNavigationTask(ids, callback);
        }

        //5.2 增加
        public static void AddTeleportTask(int targetDup, int targetNode, Action<bool> callback)
        {
            // Sends a teleport request to a node in another dungeon. The callback is passed along
            // for JumpPointManager to handle.
            JumpPointManager.Instance.SendTeleportTask(targetDup, targetNode, callback);
        }

        /// <summary>
        /// 取消寻路任务
        /// </summary>
        public static void CancelJumpTask()
        {
            JumpPointManager.Instance.CancelJumpTask();
        }
        public static bool IsNearby(int targetNode)
        {
            return JumpPointManager.Instance.IsNearby(targetNode);
        }
        #endregion

        public static void StartCollectAction(float lastTime, Action<bool> callback)
        {
            // When there is no player, the callback gets false at once and no command is queued.
            Actor player = ActorManager.Instance.Player;

            if (player == null)
            {
                if (callback != null)
                {
                    callback(false);
                }
                return;
            }

            // The command carries the duration and the callback, and it waits in the player's
            // command queue with any other queued commands.
            CollectMotionCommand command = new CollectMotionCommand(lastTime, callback);
            player.EnqueueCommand(command);
        }

        public static void PreloadAtlas(string name)
        {
            UIManager.Instance.PreloadAtlas(name);
        }

        public static SkillsOnPlayerManager GetSkillsOnPlayerMangager()
        {
            return SkillsOnPlayerManager.Instance;
        }

        #region TaskManager 任务管理器

        public static TaskManager GetTaskManager()
        {
            return TaskManager.Instance;
        }

        #endregion

        #region MapManager

        public static MapManager GetMapManager()
        {
            return MapManager.Instance;
        }

        #endregion



        #region 大小地图操作相关
		/// <summary>
		/// 根据节点的ID 获取其在大地图中的百分比位置
		/// lua中调用此方法获得正确的百分比坐标之后 通过 BigMapTable.SetPosByPercent 来设置自己的确切 坐标
		/// </summary>
		/// <returns>The percent in big map by node I.</returns>
		/// <param name="nodeID">Node I.</param>
		public static Vector2 GetPercentInBigMapByNodeID(int nodeID)
		{
			Vector2 percent = MapRenderManager.Instance.GetPercentInBigMapByNodeID(nodeID);

			return percent  ;
		}

		/// <summary>
		/// 在大地图中  通过世界坐标获得其 在大地图图片中的位置  返回一个百分比
		/// </summary>
		/// <returns>The percent in big map by world position.</returns>
		/// <param name="worldPos">World position.</param>
		public static Vector2 GetPercentInBigMapByWorldPos(Vector3 worldPos)
		{
			Vector2 percent = MapRenderManager.Instance.GetPercentInBigMapByWorldPos(worldPos);
			return percent;
		}


		/// <summary>
		/// 在 大地图中导航到 以百分比表示的 大地图 图片上的位置
		/// </summary>
		/// <returns>The nav to big map position.</returns>
		/// <param name="percent">Percent.</param>
		public static void NavToBigMapPos(Vector2 percent)
		{
			MapRenderManager.Instance.SetNavPercent(percent);
		}

		/// <summary>
		/// 根据节点ID 设置可移动图的相机的焦点位置  使得其居中
		/// </summary>
		/// <param name="nodeID">Node I.</param>
		public static void SetMapCameraPosByNodeID(int nodeID)
		{
			MapRenderManager.Instance.SetMapCameraPosByNodeID(nodeID);
		}
        /// <summary>
        /// 设置大地图相机的偏移量
        /// </summary>
        /// <param name="pos"></param>
        public static void SetBigMapCameraPosOffect(Vector2 pos)
        {
            MapRenderManager.Instance.SetBigMapCameraPosOffect(pos);
        }

		/// <summary>
		/// 屏幕坐标转换为panel坐标
		/// </summary>
		/// <returns>The point to local point.</returns>
		/// <param name="rect">Rect.</param>
		/// <param name="point">Point.</param>
		public static Vector2 ScreenPointToLocalPoint(RectTransform rect,Vector2 point)
		{
			Vector2 result = Vector2.one;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(rect,point,UIRoot.Instance.UICam,out result);

			return result;
		}

		#endregion

        public static long GetAutoFightExpSum()
        {
            // Returns 0 when there is no player or the player's agent is not a PlayerAIAgent, for
            // example a robot agent.
            long startExp = 0 ;
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                PlayerAIAgent playerAI = player.aiAgent as PlayerAIAgent;
                if (playerAI != null)
                {
                     startExp = playerAI.autoFightExpSum;                    
                    return startExp;
                }
            }
            return startExp; 
        }


        #region story
        //停止播放剧情
        public static void StopStory()
        {
            StoryManager.Instance.StopStory();
        }
        #endregion story

        /// <summary>
        /// Type codes: 1 stores an int, 2 a float and 3 a string; any other code writes nothing.
        /// Each cast unboxes the object, so its boxed type must match exactly. For example, type 1
        /// with a boxed float throws InvalidCastException.
        /// </summary>
        public static void SetLocalInfo(int type, string key, object o)
        {
            if (type == 1)
            {
                PlayerPrefs.SetInt(key, (int)o);
            }
            else if (type == 2)
            {
                PlayerPrefs.SetFloat(key, (float)o);
            }
            else if (type == 3)
            {
                PlayerPrefs.SetString(key, (string)o);
            }
        }

        /// <summary>
        /// Returns null when the key is absent or the type code is not 1, 2 or 3. Otherwise the
        /// value is boxed by the getter for that type.
        /// </summary>
        public static object GetLocalInfo(int type, string key)
        {
            if (type == 1)
            {
                if (PlayerPrefs.HasKey(key))
                {
                    return PlayerPrefs.GetInt(key);
                }
            }
            else if (type == 2)
            {
                if (PlayerPrefs.HasKey(key))
                {
                    return PlayerPrefs.GetFloat(key);
                }

            }
            else if (type == 3)
            {
                if (PlayerPrefs.HasKey(key))
                {
                    return PlayerPrefs.GetString(key);
                }
            }
            return null;
        }

        /// <summary>
        /// Boxes the value as a float, which matches the unboxing cast in the type 2 branch of
        /// SetLocalInfo.
        /// </summary>
        public static void SetLocalInfo2(int type, string key, float o)
        {
            SetLocalInfo(type, key, o);
        }

        #region UI操作
        //返回登录界面
        public static void ReEnterLoginScene()
        {
            LevelManager.Instance.ReEnterLoginScene();
        }

        //返回登录界面
        public static void ReEnterSelectRole()
        {
            LevelManager.Instance.ReEnterSelectRole();
        }

        #endregion UI操作

        #region 底层UI系统方法

        /// <summary>
        /// 根据3D坐标注册UI触发区域
        /// </summary>
        /// <param name="comp"></param>
        /// <param name="index"></param>
        /// <param name="buttonID"></param>
        /// <param name="level"></param>
        /// <param name="OnPress"></param>
        /// <param name="OnMove"></param>
        /// <param name="OnRelease"></param>
        public static void RegistButtonTriggerBy3DPos(UICompInstance comp, int index, string buttonID, int level, Action<string, Vector2> OnPress, Action<string, Vector2> OnMove, Action<string, Vector2> OnRelease)
        {
            // The 3D position is cast to Vector2, which drops z. The button's rect size then spans
            // a box centred on that point.
            Vector2 centerPos = (Vector2)comp.Get3DPosById(buttonID);

            Rect rect = comp.GetRectByID(buttonID);

            // Example: a centre of (100, 50) and a size of (40, 20) give sPos (80, 40) and ePos
            // (120, 60).
            Vector2 sPos = centerPos - rect.size / 2;
            Vector2 ePos = centerPos + rect.size / 2;

            UITriggerAera trigger = new UITriggerAera();
            // The trigger ID joins buttonID and index, for example "btn" and 2 give "btn2", so one
            // button can register several triggers.
            trigger.SetSquareAera(buttonID + index, level, sPos, ePos);
            trigger.SetDelegate(OnPress, OnMove, OnRelease);
            // The trigger is made active before it is registered with the component.
            trigger.SetActive(true);

            comp.RegistButtonTrigger(trigger);
        }

        #endregion

        #region 网络连接状态

        /// <summary>
        /// 连接服务器
        /// 使用CurrentUseIP
        /// </summary>
        public static bool Connect(string ip, int port, bool isIp)
        {
            // When the connection fails, a one-button message box with text-table strings is
            // shown. The result is returned either way, so Lua still sees the failure.
            bool isOk = NetworkManager.Instance.Connect(ip, port, isIp);

            if (!isOk)
            {
                ShowMsgBoxReq req = new ShowMsgBoxReq();
                req.buttonCount = 1;
                req.title = TextTable.GetTextByID(310030);
                req.content = TextTable.GetTextByID(310031);
                req.clickCallback = (msgID) => { return; };
                req.okBtnText = TextTable.GetTextByID(310032);
                req.cancelBtnText = TextTable.GetTextByID(310032);
                MsgBoxManager.Instance.ShowMsgBox(req);
            }

            return isOk;
        }

        /// <summary>
        /// Reconnects with the address, port and address kind that NetworkManager stored, so it
        /// repeats the last Connect.
        /// </summary>
        private static void RetryConnect(int id)
        {
            string ip = NetworkManager.Instance.DomainNameOrIP;
            int port = NetworkManager.Instance.Port;
            bool isIp = NetworkManager.Instance.IsIp;
            Connect(ip, port, isIp);
        }

        /// <summary>
        /// 是否连接
        /// </summary>
        public static bool IsConnect()
        {
            return NetworkManager.Instance.IsConnect;
        }
        /// <summary>
        /// 断开连接
        /// </summary>
        public static void DisConnect()
        {
            NetworkManager.Instance.Disconnect();
        }

        /// <summary>
        /// 设置是否需要重连的状态
        /// 为falses时 停止重连 普通情况下应该为true ，其他情况需要设置为false
        /// 暂时只在充值时需要
        /// </summary>
        /// <param name="needReconnect">If set to <c>true</c> need reconnect.</param>
        public static void SetNeedReconnectState(bool needReconnect)
        {
            NetworkManager.Instance.SetNeedReconnectState(needReconnect);
        }
        #endregion

        #region 键盘控制
        /// <summary>
        /// 开关键盘操作
        /// </summary>
        public static void SetKeyboardActive(bool isActive)
        {
            // Sets a static flag on KeyboardInput that controls keyboard input as a whole.
            KeyboardInput.canInput = isActive;
        }

        #endregion

        #region misc
        /// <summary>
        /// Lua 要求进入某个地点的某个副本
        /// </summary>
        public static void EnterDung(int dungID)
        {
            // Passes the dungeon ID to LevelManager as a change-level attempt.
            LevelManager.Instance.TryChangeToLevel(dungID);
        }

        /// <summary>
        /// 获取C# 时间
        /// </summary>
        public static long GetCurrentTimeStamp()
        {
            return TimeManager.Instance.NowTime;
        }

        /// <summary>
        /// 将从1970开始的时间戳转化为格式化的时间(本地时间)
        /// </summary>
        public static string TimeStamp2LocalDateTime(long timeStamp, string format)
        {
            // The timestamp is converted to local time first, and format is then applied with
            // DateTime.ToString. An invalid format string throws FormatException.
            DateTime time = Help.TimeStamp2LocalDateTime(timeStamp);

            string str = time.ToString(format);

            return str;
        }

        #endregion

        #region UI 动效

        public static void StopUIFX(GameObject fxGO)
        {
            EffectManager.Instance.StopEffect(fxGO);
        }

        public static Vector2 GetPosByFxId(int fxId)
        {
            // Returns Vector2.zero when the fx ID is not in the table.
            UIFxECont econt = FxTable.GetBaseInfoByTypeID(fxId);
            if (econt == null)
            {
                return Vector2.zero;
            }
            return FxTable.ChangeInfoToPos(econt);
        }

        #endregion

        #region 回收复用资源
        /// <summary>
        /// 回收复用资源
        /// 停止动画 停止声音 移除事件
        /// </summary>
        /// <param name="compInstance">Comp instance.</param>
        public static void RecycleCompInstance(UICompInstance compInstance)
        {
            UICompInstanceManager.Instance.Recycle(compInstance);
        }
        #endregion

        #region UI 常用操作

        /// <summary>
        /// 获取玩家的ActorData
        /// </summary>
        public static ActorData BloodPlayerActorData()
        {
            return BloodUIManager.Instance.playerActorData;
        }

        /// <summary>
        /// 播放声音
        /// </summary>
        /// <param name="name">Name.</param>
        public static void PlayUISound(string name, int delay = 0, bool isLoop = false)
        {
            // The sound plays at Vector3.zero, and delay and loop come from the caller with
            // defaults of 0 and false.
            AudioManager.Instance.PlaySound(name,delay, Vector3.zero, isLoop);
        }

        /// <summary>
        /// 暂停所有声音
        /// </summary>
        public static void PauseAllSound()
        {
            AudioManager.Instance.PauseAllSound();
        }

        /// <summary>
        /// 恢复所有声音
        /// </summary>
        public static void ResumeAllSound()
        {
            AudioManager.Instance.ResumeAllSound();
        }

        #endregion

        /// <summary>
        /// 获取地址 端口
        /// </summary>
        public static string GetDKMPHPPort()
        {
            return PathManager.DKMPHPPort;
        }

        /// <summary>
        /// 获取版本
        /// </summary>
        public static string GetVersion()
        {
            string version = Config.version;
            return version;
        }

        #region 剪贴板操作
        //复制
        public static string SystemCopyData
        {
            get
            {
                // Reads and writes the system clipboard through Unity's GUIUtility.
                return GUIUtility.systemCopyBuffer;
            }
            set
            {
                GUIUtility.systemCopyBuffer = value;
            }
        }
        #endregion

        #region 主界面新手引导时会用到的方法
        /// <summary>
        /// 获取玩身上的当前新手引导状态
        /// </summary>
        /// <returns></returns>
        public static int GetCurrentGuideState()
        {
            // The enum state is cast to int for Lua.
            return (int)GuideDspManager.Instance.CurrentGuideState;
        }


        /// <summary>
        /// 创建倒数Actor
        /// </summary>
        public static int CreateCountDownActor(int entityID, int  virtualPointID, string title, float lastTime)
        {
            // Returns the new actor's GUID as an int, or 0 when no actor was created.
            var actor = ActorManager.Instance.CreateCountDownActor(entityID, virtualPointID  , title, lastTime);

            return actor != null ? (int)actor.GUID : 0;
        }

        /// <summary>
        /// 设置Actor属性
        /// </summary>
        public static void SetActorAttr (string[] keys, float[] values)
        {
            AttrManager.Instance.SetAttr(keys , values);
        }

        /// <summary>
        /// 开启新手动态展示,点击空白出也响应press
        /// </summary>
        /// <returns></returns>
		public static bool StartShowArroundFx(string canvasName, string[] compNameArray)
        {
            return GuideDspManager.Instance.StartShowArroundFx(canvasName, compNameArray);
        }

        /// <summary>
        /// 停止新手动态展示，不住点击空白处响应press
        /// </summary>
        public static void EndShowArroundFx()
        {
            GuideDspManager.Instance.EndShowArroundFx();
        }
        #endregion

        /// <summary>
        /// 获取指定类型的actors
        /// </summary>
        /// <returns></returns>
        public static ActorData[] GetActorsByType(int actorType)
        {
            // The actor type int is cast to EActorType. Actors whose ActData is null are skipped,
            // so the result can be shorter than the actor list.
            List<Actor> actors = ActorManager.Instance.GetActorsByType((EActorType)actorType);

			List<ActorData> actorDatas = new List<ActorData>();
            if (actors != null)
            {
                for (int i = 0; i < actors.Count; i++)
                {
                    var actorData = actors[i].ActData;
                    if (actorData != null)
                    {
                        actorDatas.Add(actorData);
                    }
                    
                }
            }
            

            // Returns an empty array when the manager returns null, so Lua never gets null here.
            return actorDatas.ToArray();
        }

        /// <summary>
        /// 获取指定类型的actors 返回列表是Actor的List
        /// </summary>
        /// <returns></returns>
        public static Actor[] GetCollectionActorsByType(int actorType)
        {
            // Copies the actors into a new array, which is empty when the manager returns null.
            List<Actor> actorDatas = new List<Actor>();

            List<Actor> actors = ActorManager.Instance.GetActorsByType((EActorType)actorType);

            if (actors != null)
            {
                for (int i = 0; i < actors.Count; i++)
                {
                    actorDatas.Add(actors[i]);
                }            
            }            

            return actorDatas.ToArray();
        }

        /// <summary>
        /// 计算两个节点数据之间的距离
        /// </summary>
        public static float GetDistanceByGuid(uint uid1,uint uid2)
        {
           // Distance is measured in the horizontal XZ plane and ignores height. Example: (0, 5,
           // 0) and (3, 0, 4) give 5.
           Actor firstActor =  ActorManager.Instance.GetActorByUID(uid1);
           Actor secondActor = ActorManager.Instance.GetActorByUID(uid2);

           // Stays 0 when either uid is unknown, the same as two actors in the same spot.
           float distance = 0f;
           if (firstActor != null && secondActor != null)
           {
               Vector2 pos1 = new Vector2(firstActor.Pos.x,firstActor.Pos.z);
               Vector2 pos2 = new Vector2(secondActor.Pos.x, secondActor.Pos.z);
               distance = Vector2.Distance(pos1, pos2);
           }
            
           return distance;
        }

        /// <summary>
        /// 从对象带中取得一个DDataUpdateReq对象
        /// </summary>
        public static DDataUpdateReq CreateDDataUpdateReq()
        {
            // The request object comes from the UI pool rather than a new allocation.
            return UIManager.Instance.UIPool.GetDDataUpdateReq();
        }
        /// <summary>
        /// 是否已跳转去找寻目标
        /// </summary>
        /// <returns></returns>
        public static bool IsNav()
        {
            return JumpPointManager.Instance.HasNavMission();
        }

        public static string GetPeakLvlIcon(int peakLvl)
        {
            return PeakLvlTable.GetPeakLvlIcon(peakLvl);
        }

        public static int GetPeakDecreaseLvl(int peakLvl)
        {
            return PeakLvlTable.GetPeakDecreaseLvl(peakLvl);
        }

        public static string GetPeakLvlName(int peakLvl)
        {
            return PeakLvlTable.GetPeakLvlName(peakLvl);
        }

        /// <summary>
        /// 设置RobPVP中对方用户的Actor显示信息
        /// </summary>
        public static void SetCurrentRobInfo(int[] avatarInfo, int[] intArray, string[] strArray)
        {
            RobPVPManager.Instance.SetCurrentRobInfo(avatarInfo, intArray, strArray);
        }

        /// <summary>
        /// 设置Robot显示 
        /// </summary>
        public static void SetUICanShow(bool active)
        {
            // Both the blood UI and the battle input UI are set to the same visibility.
            BloodUIManager.Instance.CanShow = active;
            BattleInputManager.Instance.CanShow = active;
        }

        /// <summary>
        /// 返回一个Rob中双方的血量信息数组  第一个，第三个参数是自己的 ， 第二个 第四个 是Rob对方的
        /// </summary>
        public static ulong[] GetRobHpArray()
        {
            // Per the summary, indices 0 and 2 are the own side's HP values and indices 1 and 3
            // are the opponent's.
            return RobPVPManager.Instance.GetBothSideHPAndHpMax();
        }

        /// <summary>
        /// 设置Rob输了之后 原地休息
        /// </summary>
        public static void SetRobPVPLoserDie()
        {
            RobPVPManager.Instance.SetLoserDie();
        }

        #region 判断角色背包状态
        /// <summary>
        /// 设置背包满情况列表
        /// </summary>
        public static void SetBagFullList(int[] bagTypeList)
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                // Does nothing when there is no player. Otherwise the array is assigned to the
                // player as it is.
                player.BagFullList = bagTypeList;
            }
        }
        #endregion

        /// <summary>
        /// 获取设备信息
        /// </summary>
        public static string GetDeviceIDInfo()
        {
            return Consult.GetDeviceIDInfo();
        }

        public static float GetScreenOffset()
        {
            float result = 0;

            if (Config.hasBanner)
            {
                // Example: a width of 1920 and an offsetPercent of 0.05 give 96. Without a banner
                // the offset is 0.
                result = Screen.width * Config.offsetPercent;
            }

            return result;
        }

        public static int getUserBlockWallSameSide()
        {
            // Looks up the player's actor by the uid in the user data, not through
            // ActorManager.Player.
            PlayerActorInfo mainPlayerInfo = GetUserData();
            if(mainPlayerInfo!=null)
            {
                Actor owner = ActorManager.Instance.GetActorByUID(mainPlayerInfo.playeruid);
                if (owner!=null)
                {
                    return DupDataManager.Instance.CheckIfSameSide(owner.Pos);
                }
            }
            // Returns -1 when the user data or the actor is missing; otherwise CheckIfSameSide's
            // result for the actor's position is returned.
            return -1;
        }

        /// <summary>
        /// 设置膜拜的位置的ID与相应的公会HonorId
        /// </summary>
        /// <param name="pos"></param>
        public static void SetWorshipPosId(int[] pos)
        {
            WorshipManager.Instance.SetStonePos(pos);
        }

        public static void SetWorshipHonorId(int[] ids)
        {
            WorshipManager.Instance.SetImageId(ids);
        }

        public static void SetWorshipSignature(int guildId, string signature)
        {
            WorshipManager.Instance.SetSignature(guildId,signature);
        }

        /// <summary>
        /// 重置副本游玩次数
        /// </summary>
        public static void ResetDupPlayCount()
        {
            DupDataManager.Instance.ResetPlayCount();
        }

        /// <summary>
        /// 设置副本游玩次数
        /// </summary>
        public static void SetDupPlayCount(string key, int value)
        {
            DupDataManager.Instance.SetPlayCount(key, value);
        }

        /// <summary>
        /// 获取公会团的战胜自己的对象
        /// </summary>
        /// <param name="ids"></param>
        /// <param name="campName"></param>
        /// <param name="serverName"></param>
        public static void SetDupCampData(int[] ids, string[] campName, string[] serverName)
        {
            DupDataManager.Instance.SetCampName(ids, campName, serverName);
        }

        /// <summary>
        /// 设置玩家当前的宝贝
        /// </summary>
        /// <param name="id"></param>
        public static void SetCurrentBabyId(int id)
        {
            // Writes straight into the shared player info, with no check that it exists.
            UserDataManager.Instance.playerActorInfo.BabyId = id;
        }

        public static bool IsNetworkWifi()
        {
            return NetworkStateManager.Instance.IsNetworkWifi();
        }

        /// <summary>
        /// 通过绊索Id获取绊索NodeId
        /// </summary>
        /// <returns></returns>
        public static int GetSnareIdByNodeId(int nodeId)
        {
            return DupDataManager.Instance.GetSnareTypeId(nodeId);
        }

        /// <summary>
        /// 执行String 的Lua脚本
        /// 用于测试
        /// </summary>
        public static void DoLuaString(string content)
        {
            LuaManager.Instance.DoString(content);
        }

        /// <summary>
        /// 添加DebugLog的回调函数
        /// </summary>
        public static void AddDebugLogCallback(Action<int,string> callback)
        {
            // Replaces any earlier log callback, so only the last one registered receives logs.
            CustomDebug.LogCallBack = callback;
        }

        /// <summary>
        /// 设置当前选择目标,目的是为了将仇恨值低的目标替代为选择的目标
        /// </summary>
        public static void SetSelectLockedTarget(Actor actor)
        {
            BattleTargetManager.Instance.HandSelectLockedTarget(actor);
        }

        /// <summary>
        /// 将是否拥有经验护符，同步给BagManager
        /// </summary>
        public static void SetExpGuardValue(bool isHave)
        {
            BagManager.Instance.SetExpGuardValue(isHave);
        }

        /// <summary>
        /// 获取手机图片
        /// </summary>
        public static void GetPhonePhoto(string imgPath,int sign, Action<int, ByteArray> callBack)
        {
            // Image path, sign and callback are passed to AndroidPhoto, which returns the image to
            // Lua as a ByteArray.
            AndroidPhoto.Instance.GetPhoto(imgPath,sign,callBack);
        }

        public static void OpenPhoneGallery()
        {
            AndroidPhoto.Instance.OpenGallery();
        }

        public static void OpenPhoneCamera()
        {
            AndroidPhoto.Instance.OpenCamera();
        }

        #region 将texture设置为Sprite
        /// <summary>
        /// byteArray2Sprite
        /// </summary>
        public static Sprite GetSpriteFromBytes(ByteArray byteArray,int width,int height)
        {
            // Unity's LoadImage resizes the texture to the decoded image, so the sprite rect below
            // uses tex.width and tex.height after loading, not the passed width and height.
            Texture2D tex = new Texture2D(width, height);
            tex.LoadImage(byteArray.data);

            // The sprite covers the whole texture, and its pivot sits at the centre (0.5, 0.5).
            Sprite sp = Sprite.Create(tex,
             new Rect(0.0f, 0.0f, tex.width, tex.height), Vector2.one * 0.5f);

            return sp;
        }
        #endregion
        #region 5.2
        /// <summary>
        /// Cafe
        /// </summary>
        public static void ShowCafe()
        {
            // Calls the native method by name with an empty argument string.
            NativeInterfaceHelp.CallNative("showCafe",string.Empty);
        }
        public static void ShowIgaNanoo(string url)
        {
            IgaWorksManager.Instance.openNanoo(url);
        }

        public static int GetUsingLanguage()
        {
            // The language enum is cast to int for Lua.
            return (int)LanguageManager.UsingLanguage;
        }
        /// <summary>
        /// 获取本地数据
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetPlayerPrefs(string key)
        {
            // Unlike GetLocalInfo there is no HasKey check, so a missing key cannot be told apart
            // from a stored value.
            return PlayerPrefs.GetString(key);
        }
        /// <summary>
        /// 设置本地数据
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void SetPlayerPrefs(string key,string value)
        {
            PlayerPrefs.SetString(key,value);
        }
        #endregion
    }

}
