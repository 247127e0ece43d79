/*
 * Moves the player toward a destination that may lie in another dungeon, and separately tracks one
 * server teleport request. The AddNavigation methods replace the task list and its callback. Each
 * frame, Update advances the current task through a small state machine: request a map transfer if
 * needed and wait for it, stop the player's current motion, then enqueue a move to the resolved
 * position and resend it until the player arrives. The callback gets true after the last task
 * finishes and false when a transfer cannot be sent or the map changes during a task. The class
 * also holds a story position and a dungeon target, which GetToDoPos ranks.
 */
using CusProtobuf;
using System;
using System.Collections.Generic;
using UnityEngine;
using EVVONEX.UI;
using EVVONEX.Net;

//跳转点处理器
//工作流程：
//寻点，并取得UI上的逻辑点
//根据该逻辑点，判断当前是否需要跳转场景
//0.1确定是否在这一场景，如果已经在，则进行下一步，（未在则退回之前处理点）
//0.2 如果不是本场景，发送isTransfer，取得场景号
//1.寻场景号，并判断ID是否在本场景。如果已经在，则进行下一步。（未完成退回之前处理点）
//2.按服务器提供的位置跳转

namespace EVVONEX.Core
{
    public class JumpPointManager
    {
        /// <summary>
        /// This is the step the current task is in. CheckWhenNoRunning moves None or ChangeDup to
        /// StopLastMotion and StopLastMotion to MoveToTarget, while CheckWhenRunning decides when
        /// each step is done.
        /// </summary>
        private enum EeventType
        {
            None,
            ChangeDup, //跳转地图
            StopLastMotion, //归零当前运动
            MoveToTarget,//设置运动为主角走到目的地
        }
        /// <summary>
        /// Because this is a struct, every method works on a copy and must write it back into
        /// infoArray[currentIndex] for changes to persist.
        /// </summary>
        private struct JumpPointInfo
        {
            public EeventType eventType; //当前事件
            public int dupID;  //用于判断跳转事件
            public int nodeID; //toID 用于判断跳转事件
            public ETriggerType nodeType;//处理类型
            public Vector3 position; //用于跳转
            public bool isRunning; //用于处理异步事件 
        }

        //任务列表
        private JumpPointInfo[] infoArray;

        /// <summary>
        /// Index of the task Update is working on; tasks run strictly in array order.
        /// </summary>
        private int currentIndex;

        private static JumpPointManager _instance;

        public JumpPointManager()
        {
        }

        /// <summary>
        /// 剧情的目标寻路点
        /// </summary>
        private Vector3 cacheAIPos;
        /// <summary>
        /// Setting this also queues the value as a waypoint on the player's PlayerAIAgent, but only
        /// while its AI button is active. Clearing it to zero goes through the same setter.
        /// </summary>
        public Vector3 CacheAINavPos
        {
            get
            {
                return cacheAIPos;
            }
            set
            {
                cacheAIPos = value;
                Actor actor = ActorManager.Instance.Player;
                if (actor != null)
                {
                    AIAgent agent = actor.aiAgent;
                    if (agent != null)
                    {
                        PlayerAIAgent playerAI = agent as PlayerAIAgent;
                        if (playerAI.IsAIButtonActive)
                        {//只有Ai出发的
                            playerAI.AddWayPoint(cacheAIPos);
                        }
                    }
                }
            }
        }

        private Vector3 targetPosInDup;

        /// <summary>
        /// 副本的目标寻路点
        /// </summary>
        public Vector3 TargetPosInDup
        {
            get
            {
                return targetPosInDup;
            }
            set
            {
                targetPosInDup = value;
            }
        }

        /// <summary>
        /// The story position takes priority over the dungeon target. The dungeon target is
        /// returned only while BattleTargetManager has no target, and zero means there is nothing
        /// to do.
        /// </summary>
        public Vector3 GetToDoPos()
        {
            if (CacheAINavPos != Vector3.zero)
            {//剧情大于寻路
                return CacheAINavPos;
            }
            else
            {
                if (TargetPosInDup != Vector3.zero)
                {
                    if (BattleTargetManager.Instance.GetTarget() == null)
                    {//当前没有Ai点时才会起作用
                        return TargetPosInDup;
                    }
                }
            }
            return Vector3.zero;
        }

        public void ResetTargetPos(Vector3 pos)
        {
            // The cache is compared first, so a position equal to both clears only the story
            // position. A position matching neither changes nothing.
            if (pos == CacheAINavPos)
            {
                CacheAINavPos = Vector3.zero;
            }
            else if (pos == TargetPosInDup)
            {
                TargetPosInDup = Vector3.zero;
            }
        }

        /// <summary>
        /// 主工程的初始化
        /// </summary>
        public void Init()
        {

        }

        /// <summary>
        /// 进副本
        /// </summary>
        public void OnEnterDup()
        {

        }

        /// <summary>
        /// 离开副本
        /// </summary>
        public void OnLeaveDup()
        {
            CacheAINavPos = Vector3.zero;
            TargetPosInDup = Vector3.zero;
        }

        /// <summary>
        /// This is true whenever a task array exists, even an empty one. Unlike HasNavMission, it
        /// ignores a pending teleport.
        /// </summary>
        public bool IsJumping
        {
            get
            {
                if (infoArray != null)
                {
                    return true;
                }
                return false;
            }
        }

        public static JumpPointManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new JumpPointManager();
                }
                return _instance;
            }
        }

        //有寻路任务
        public bool HasNavMission()
        {
            if (infoArray != null || teleportMission != null)
            {
                return true;
            }
            return false;
        }

        //有寻路任务时的处理
        private StopWatcher stopWatch = new StopWatcher("跳转处理耗时");
        /// <summary>
        /// Acts only when tasks exist. It drops them without invoking the callback and, unless the
        /// player is dead, enqueues a stop at the player's current position.
        /// </summary>
        public void Stop()
        {
            if (infoArray != null && infoArray.Length > 0)
            {//是否释放任务
                infoArray = null;
                StopMotionCommand cmd;
                cmd = new StopMotionCommand();
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    if (player.IsDead)
                    {
                        return;
                    }
                    cmd.idlePos = player.Pos;
                    player.EnqueueCommand(cmd);
                }
            }
        }

       

        /// <summary>
        /// 取消传送任务
        /// </summary>
        public void CancelJumpTask()
        {
            // Drops the tasks with neither a stop command nor a callback, so the player keeps the
            // motion last enqueued.
            infoArray = null;
        }


        /// <summary>
        /// 加入新任务
        /// </summary>
        /// <param name="pos"></param>
        public void AddNavigationPos(Vector3 pos, System.Action<bool> callback)
        {
            // A zero position is ignored and leaves any current task untouched.
            if (pos == Vector3.zero)
            {
                return;
            }
            SkillsOnPlayerManager.Instance.ChangeAIState(false,false);

            // Replaces any earlier tasks and callback, and the old callback is never called. The
            // target dungeon is the current one, so Update skips the transfer and goes straight to
            // stopping and moving.
            infoArray = new JumpPointInfo[1];
            currentIndex = 0;
            JumpPointInfo info;
            info = new JumpPointInfo();
            info.dupID = LevelManager.Instance.CurrentDupID;
            info.isRunning = false;
            info.position = pos;
            infoArray[0] = info;
            this.callback = callback;
        }


        /// <summary>
        /// 加入新任务
        /// </summary>
        /// <param name="pos"></param>
        public void AddNavigationPos(int targetDup, Vector3 pos, System.Action<bool> callback)
        {
            SkillsOnPlayerManager.Instance.ChangeAIState(false,false);
            // Same as the overload above, but the caller chooses the dungeon and there is no zero
            // check. If targetDup differs from the current map, the first Update requests a
            // transfer.
            infoArray = new JumpPointInfo[1];
            currentIndex = 0;
            int targetDupInner = targetDup;
            var position = pos;
            JumpPointInfo info;
            info = new JumpPointInfo();
            info.dupID = targetDupInner;
            info.isRunning = false;
            info.position = pos;
            int index = 0;
            infoArray[index] = info;
            this.callback = callback;
        }

        /// <summary>
        /// 加入一组新任务
        /// </summary>
        /// <param name="pos"></param>
        public void AddNavigationTask(int[] ids, System.Action<bool> callback)
        {
            // ids holds (dupID, nodeID) pairs, so its length must be even and non-zero.
            if (ids == null || ids.Length == 0 || ids.Length % 2 != 0)
            {
                CustomDebug.LogError("wrong NavigationTask ID");
                return;
            }

            Actor actor = ActorManager.Instance.Player;
            SkillsOnPlayerManager.Instance.ChangeAIState(false,false);
            // Example: {1001, 5, 1002, 7} gives len 2, and i = 0 and i = 2 fill infoArray[0] =
            // (1001, 5) and infoArray[1] = (1002, 7). Positions stay zero and are resolved from
            // nodeID once the player is in that map.
            int len = (int)(ids.Length * 0.5f);
            infoArray = new JumpPointInfo[len];
            currentIndex = 0;
            for (int i = 0; i < ids.Length; i += 2)
            {
                int dupID = ids[i];
                int nodeID = ids[i + 1];
                JumpPointInfo info;
                info = new JumpPointInfo();
                info.dupID = dupID;
                info.isRunning = false;
                info.nodeID = nodeID;

                int infoIndex = (int)(i * 0.5f);
                infoArray[infoIndex] = info;
            }
            this.callback = callback;
        }

        /// <summary>
        /// Judges a server teleport by where and when the player ends up. Success needs the
        /// reported position within 3 units of the expected one on the x-z plane, reported less
        /// than 10 seconds of Time.time after the mission was created.
        /// </summary>
        private class TeleportMission
        {
            float time;
            const float errorteleTime = 10;
            const float errorDis = 3f;
            Vector3 pos;
            Action<bool> callback;
            public TeleportMission(Vector3 pos, Action<bool> callback)
            {
                this.pos = pos;
                time = Time.time;
                this.callback = callback;
            }
            public void Callback(Vector3 inputPos)
            {
                // Height is ignored: expected (10,0,20) and reported (11,5,22) are sqrt(1+4) ≈
                // 2.24 apart, under 3, so the callback gets true if the report comes within 10
                // seconds.
                float dis = Vector2.Distance(new Vector2(pos.x, pos.z), new Vector2(inputPos.x, inputPos.z));
                float t = Time.time - time;
                if (t < errorteleTime && dis < errorDis)
                {
                    callback(true);
                }
                else
                {
                    callback(false);
                }
            }
        }
        private TeleportMission teleportMission;

        //发送客户的寻路任务-------如果返回callback-----false,则发server的寻路任务   

        public void SendTeleportTask(int dupID, int nodeID, Action<bool> callback)
        {
            // A dupID of 0 means the current map. The expected position comes from
            // DupDataManager's loaded data, and a zero result still creates a mission that
            // compares against the origin. A new mission replaces any pending one without calling
            // its callback; OnFinishTeleportActor resolves it later.
            SkillsOnPlayerManager.Instance.ChangeAIState(false,false);
            if (dupID == 0)
            {
                dupID = LevelManager.Instance.CurrentDupID;
            }
            Vector3 pos = DupDataManager.Instance.GetPosByID(nodeID);
            //开启客户单发的寻路任务
            teleportMission = new TeleportMission(pos, callback);
            byte[] content = ProtobufTool.PSerialize(new TeleportReq { dupId = dupID, pointId = (uint)nodeID });
            PackageForSend pak = new PackageForSend(EProtocol.TeleportReq, content);
            NetworkManager.Instance.SendMessageToServer(pak);
        }

        //判断某地是否在附近
        public bool IsNearby(int nodeID)
        {
            Actor player = ActorManager.Instance.Player;
            if (player != null)
            {
                Vector2 playerPos = new Vector2(player.Pos.x, player.Pos.z);
                Vector3 targetPos = DupDataManager.Instance.GetPosByID(nodeID);
                // nodeID 0 is always reported as not nearby. Distance is measured on the x-z plane
                // against a radius parsed from ConstTable entry 15001.
                if (nodeID != 0)
                {
                    Vector2 testPos = new Vector2(targetPos.x, targetPos.z);
                    float dis = Vector2.Distance(playerPos, testPos);
                    int radius = 1000;
                    int.TryParse(ConstTable.GetContentByID(15001), out radius);
                    if (dis <= radius)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// 响应服发的寻路任务  
        /// 收到了跳传指令
        public void OnFinishTeleportActor(Vector3 pos)
        {
            // Each mission is resolved at most once, and reports that arrive with no mission
            // pending are ignored.
            if (teleportMission != null)
            {
                teleportMission.Callback(pos);
                teleportMission = null;
            }
        }

        public void Update()
        {
            // There is nothing to do without tasks or once the index has passed the end. Each
            // frame handles one step of the current task.
            if (infoArray == null || currentIndex >= infoArray.Length)
            {
                return;
            }
            int runencIndex = currentIndex;
            JumpPointInfo jumpInfo = infoArray[runencIndex];
            // Starting a step and checking it alternate across frames, so a step started here is
            // checked only on a later Update.
            if (jumpInfo.isRunning == false)
            {
                CheckWhenNoRunning(jumpInfo);
            }
            else
            {
                bool isAllFinish = false;
                isAllFinish = CheckWhenRunning(jumpInfo);
                if (isAllFinish)
                {
                    // The completion callback fires only when the current task is the last one in
                    // the list; otherwise the next task starts on the next frame.
                    if (currentIndex == infoArray.Length - 1)
                    {//已跑过所有的点
                        DoWhenAllFinish();
                    }
                    else
                    {
                        currentIndex++;
                    }
                }
            }
        }
        /// <summary>
        /// 当还没有运行时
        /// </summary>
        /// <param name="jumpInfo"></param>
        private void CheckWhenNoRunning(JumpPointInfo jumpInfo)
        {
            // A task in another map first requests a transfer. A task in this map waits until
            // LevelManager reports the level running.
            if (jumpInfo.dupID == LevelManager.Instance.CurrentDupID)
            {//当前地图ID==传送点
                if (LevelManager.Instance.IsRunning)
                {
                    // A zero position means the task was built from a node id, so the node type is
                    // looked up and the position resolved through DupDataManager.
                    if (jumpInfo.position == Vector3.zero)
                    {
                        ETriggerType type = DupDataManager.Instance.GetNodeTypeByNodeID(jumpInfo.nodeID);
                        jumpInfo.nodeType = type;
                        if (jumpInfo.position == Vector3.zero)
                        {
                            Vector3 targetPos = TryGetPosByID(jumpInfo.dupID, jumpInfo.nodeID);
                            if (targetPos == Vector3.zero)
                            {
                                // With no position yet, returning before the write-back leaves the
                                // stored task unchanged, and the lookup repeats next frame.
                                return;
                            }
                            if (jumpInfo.nodeType == ETriggerType.NPCBorn)
                            {
                                // For NPC nodes, the target is a point in front of the NPC,
                                // not the NPC itself.
                                jumpInfo.position = GetPosBeforeNPCTarget(targetPos, jumpInfo.nodeID);//取NPC的签名
                            }
                            else
                            {
                                jumpInfo.position = targetPos;
                            }
                        }
                    }
                    Actor player = ActorManager.Instance.Player;
                    if (player != null)
                    {
                        // None and ChangeDup both start by stopping the player's current motion.
                        // Once CheckWhenRunning clears isRunning, the next pass sends the move.
                        if (jumpInfo.eventType == EeventType.None || jumpInfo.eventType == EeventType.ChangeDup)
                        {
                            StopMotionCommand cmd;
                            cmd = new StopMotionCommand();
                            cmd.idlePos = player.Pos;
                            player.EnqueueCommand(cmd);
                            jumpInfo.eventType = EeventType.StopLastMotion;
                            jumpInfo.isRunning = true;
                        }
                        else if (jumpInfo.eventType == EeventType.StopLastMotion)
                        {
                            SendMoveAction(player, jumpInfo);

                            jumpInfo.eventType = EeventType.MoveToTarget;
                            jumpInfo.isRunning = true;
                        }
                    }
                }
            }
            else
            {
                // On failure the callback gets false and all tasks are dropped.
                if (!DoSendTransToServer(jumpInfo.dupID))
                {
                    MissionFail();
                    return;
                }
                jumpInfo.eventType = EeventType.ChangeDup;
                jumpInfo.isRunning = true;
            }
            // Writes the modified copy back. Without this the step change would be lost, because
            // JumpPointInfo is a struct.
            infoArray[currentIndex] = jumpInfo;
        }


        /// <summary>
        /// 有没有没捡的物品
        /// </summary>
        /// <returns></returns>
        private bool HasDropItemToPick()
        {
            // Returns true as soon as any item actor's IsItemCanBePickedByPlayer(true) returns 0,
            // which this code treats as pickable.
            List<Actor> dropList = ActorManager.Instance.GetActorsByType(EActorType.Item);
            if (dropList == null || dropList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < dropList.Count; i++)
            {
                Actor actor = dropList[i];
                OnLineItemData data = actor.ActData as OnLineItemData;
                if (data.IsItemCanBePickedByPlayer(true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 取NPC接近NPC处的点
        /// </summary>
        /// <returns></returns>
        private Vector3 GetPosBeforeNPCTarget(Vector3 npcPOS, int nodeID)
        {
            // The target is a point on the line from the NPC toward the player, at the sum of both
            // radii from the NPC, snapped to the navmesh. Example: player radius 0.5 plus 0.5
            // while riding, NPC radius 1, player at (10,0,0) and NPC at the origin give a stop
            // distance of 2 and the point (2,0,0) before snapping.
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return npcPOS;
            }
            float playerFull = player.ActData.Radius;
            if (player.IsOnRider)
            {
                playerFull += 0.5f;
            }
            Actor actor = DupDataManager.Instance.GetNPCByNodeID(nodeID);
            // 1 is used when no NPC actor is found for the node.
            float npcFull = 1f;
            if (actor != null)
            {
                npcFull = actor.ActData.Radius;
            }

            float stopDis = playerFull + npcFull;
            Vector3 playerPos = player.Pos;
            Vector3 npcPos = npcPOS;
            Vector3 dir = (playerPos - npcPos).normalized;
            Vector3 retPos = npcPOS + dir * stopDis;
            retPos = NavmeshManager.Instance.FindNearestPt(retPos);
            return retPos;
        }

        /// <summary>
        /// Arrival radius. CheckWhenRunning also accepts up to 2 units when the player has moved
        /// past the target.
        /// </summary>
        private const float errorDis = 1f;
        /// <summary>
        /// 当正在执行时
        /// </summary>
        /// <returns></returns>
        private bool CheckWhenRunning(JumpPointInfo jumpInfo)
        {
            bool isAllFinish = false;
            // ChangeDup waits for the map id to match and then clears isRunning. StopLastMotion
            // clears it at once if the player is still in the map. MoveToTarget completes on
            // arrival. Leaving the target map during either of the last two steps fails the task.
            if (jumpInfo.eventType == EeventType.ChangeDup)
            {
                if (jumpInfo.dupID == LevelManager.Instance.CurrentDupID)
                {
                    jumpInfo.isRunning = false;
                    infoArray[currentIndex] = jumpInfo;
                }
            }
            else if (jumpInfo.eventType == EeventType.StopLastMotion)
            {
                if (jumpInfo.dupID == LevelManager.Instance.CurrentDupID)
                {
                    jumpInfo.isRunning = false;
                    infoArray[currentIndex] = jumpInfo;
                }
                else
                {
                    MissionFail();
                }
            }
            else if (jumpInfo.eventType == EeventType.MoveToTarget)
            {
                if (jumpInfo.dupID == LevelManager.Instance.CurrentDupID)
                {
                    Actor player = ActorManager.Instance.Player;
                    if (player != null)
                    {
                        float dis = Vector3.Distance(player.Pos, jumpInfo.position);
                        // Example: at distance 1.5 the task completes only if the target is behind
                        // the player's facing, while at 0.8 it completes regardless.
                        if (dis < errorDis || (dis < 2 && IsPasstarget(player, jumpInfo.position)))
                        {
                            isAllFinish = true;
                            DoWhenReachTarget(jumpInfo);
                        }
                        else
                        {
                            // If the player is short of the target and not in MoveState, the move
                            // is sent again.
                            ActorStateControl control = player.ActStateControl;
                            if (control != null && control.currentState != ECharactorStateECont.MoveState)
                            {
                                SendMoveAction(player, jumpInfo);
                            }
                        }
                    }
                }
                else
                {
                    MissionFail();
                }
            }
            return isAllFinish;
        }

        private bool IsPasstarget(Actor act, Vector3 targetPos)
        {
            Vector3 curForward = act.Trans.forward;
            Vector3 tempDir = (targetPos - act.Pos).normalized;
            // Only the sign of the x-z dot product matters. Forward (0,0,1) with the target
            // straight behind gives -1, so the target counts as passed. The vectors are not
            // renormalized after y is dropped.
            float testDot = Vector2.Dot(new Vector2(curForward.x, curForward.z), new Vector2(tempDir.x, tempDir.z));
            if (testDot < 0)
            {
                return true;
            }
            return false;
        }

        //寻路任务失败时的处理
        private void MissionFail()
        {
            // The callback is cleared so it fires once, then all tasks are dropped.
            if (callback != null)
            {
                callback(false);
                callback = null;
            }
            infoArray = null;
        }

        /// <summary>
        /// 当已到达目标
        /// </summary>
        private void DoWhenReachTarget(JumpPointInfo jumpInfo)
        {
            // Only NPC nodes get extra handling on arrival: a non-moving NPC is turned to face the
            // player.
            if (jumpInfo.nodeType == ETriggerType.NPCBorn)
            {
                DupDataManager.Instance.DealWhenNavToNPCTarget(jumpInfo.nodeID);
            }
        }

        //取主目标位置
        private Vector3 TryGetPosByID(int dupID, int nodeID)
        {
            // Positions come only from the loaded map's data, so a node in another map resolves to
            // zero.
            if (LevelManager.Instance.CurrentDupID != dupID)
            {
                return Vector3.zero;
            }
            Vector3 targetPos = DupDataManager.Instance.GetPosByID(nodeID);
            return targetPos;
        }

        //发移动任务
        private void SendMoveAction(Actor player, JumpPointInfo jumpInfo)
        {
            MoveMotionCommand movecmd;
            movecmd = new MoveMotionCommand();
            movecmd.basePos = player.Pos;
            // The move is relative: a player at (1,0,1) with target (4,0,5) gives delta (3,0,4).
            Vector3 deltaPos = jumpInfo.position - movecmd.basePos;
            movecmd.deltaPos = deltaPos;
            player.EnqueueCommand(movecmd);
        }

        private System.Action<bool> callback;
        //当所有的任务都完成后
        private void DoWhenAllFinish()
        {
            // The callback runs timed by stopWatch. Afterwards the task list is dropped so that
            // Update idles.
            if (callback != null)
            {
                stopWatch.StartCheck();
                callback(true);
                stopWatch.StopCheck("NavigationTask");
            }
            infoArray = null;
        }

        //做传送
        private void SendTransDupInfo(int dupid)
        {
            byte[] content = ProtobufTool.PSerialize(new TransferSceneReq { sceneId = dupid });
            PackageForSend pak = new PackageForSend(EProtocol.TransferSceneReq, content);
            NetworkManager.Instance.SendMessageToServer(pak);
        }

        //当进入副本时，改变战斗状态
        public void OnEnterAutoFightFinish(bool result)
        {
            // Passes result as the first argument of ChangeAIState, with true as the second.
            SkillsOnPlayerManager.Instance.ChangeAIState(result, true);
        }

        //做切换地图
        private bool DoSendTransToServer(int id)
        {
            // An unconfigured map is only logged, nothing is sent, and false fails the task.
            DupConfigECont dupConfigECont = DupTable.GetDupConfigByID(id);
            if (dupConfigECont == null)
            {
                CustomDebug.Log(id + "地图未配置");
                return false;
            }

            bool isDupOpen = MapManager.Instance.CheckIsOpen(id);

            // A map with dupGroup above 0 is sent even when MapManager reports it closed.
            // Otherwise a closed map shows warning text 7757 and fails the task.
            if (dupConfigECont.dupGroup > 0 || isDupOpen)
            {
                SendTransDupInfo(id);
            }
            else
            {
                string tipInfo = TextTable.GetTextByID(7757);
                WarningTextManager.Instance.Show(tipInfo);
                return false;
            }
            return true;
        }

        public void Destroy()
        {

        }
    }
}
