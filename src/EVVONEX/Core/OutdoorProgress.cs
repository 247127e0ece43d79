/*
 * Drives the client side of an outdoor instance through its lifecycle. OnEnter subscribes five
 * network responses and queues four load factories, and OnProcessLoading reports their progress.
 * DoWhenStartLoadRes starts loading, DoWhenResLoadFinish asks the server to wait for start, and
 * ReallyStart sets isRunning and switches input to OnLineBattle. While it runs, server responses
 * create the local player, add and remove nearby actors, move the player on teleport and rebuild
 * the worship stones from a guild list. isRunning and actorEventListener are shared with the base
 * class: the listener is created in OnEnter and destroyed in OnExit.
 */
using System.Collections.Generic;
using EVVONEX;
using EVVONEX.UI;
using EVVONEX.Net;
using UnityEngine;
using UnityEngine.SceneManagement;
using CusProtobuf;

namespace EVVONEX.Core
{
    public class OutdoorProgress : AbstractDupProgress
    {
        public override void Init()
        {

        }

        public override void OnDestroy()
        {

        }

        public override void OnEnter()
        {
            // Each handler registered here has a matching RemoveEventHandler in OnExit, so adding
            // a protocol means adding both lines.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.TeleportPosRsp, OnReceiveTeleportPosRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.WorshipGuildListRsp, OnReceiveWorshipGuildListRsp);
            // LoadFactoryManager.OnEnter runs before the factories are added. OnProcessLoading
            // later reports the combined progress of these four.
            LoadFactoryManager.Instance.OnEnter();
            LoadFactoryManager.Instance.AddLoadFactoryMember(new DupLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new SceneLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new PlayerLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new UILoadFactory());
            HUDManager.Instance.OnEnter();
            // The listener lives from here until OnExit calls Destroy on it and nulls the field,
            // so OnExit expects OnEnter to have run first.
            actorEventListener = new ActorEventListener();
            actorEventListener.Init();
            JumpPointManager.Instance.OnEnterDup();
        }

        public override float OnProcessLoading()
        {
            // The value from the load factory manager is returned unchanged.
            float progress = LoadFactoryManager.Instance.OnProgress();
            return progress;
        }

        public override void OnProcessRunning()
        {
            // Duplicate data and weather are advanced each time the running state is processed.
            DupDataManager.Instance.Update();
            WeatherManger.Instance.Update();
        }

        public override void OnExit()
        {
            CustomDebug.Log("OutDoor  OnExit");
            // isRunning is cleared before any handler is removed, and only ReallyStart sets it to
            // true again.
            isRunning = false;
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.TeleportPosRsp, OnReceiveTeleportPosRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.WorshipGuildListRsp, OnReceiveWorshipGuildListRsp);
            LoadFactoryManager.Instance.OnExit();
            // Player input is turned off before the jump points, listener and scene managers are
            // torn down.
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            JumpPointManager.Instance.OnLeaveDup();
            actorEventListener.Destroy();
            actorEventListener = null;
            // LeaveOutDoor pairs with the EnterOutDoor command posted in DoWhenResLoadFinish.
            NotificationManager.Instance.PostCommand(NoticeCommand.LeaveOutDoor);
            BattleInputManager.Instance.LeaveScene();
            BattleTargetManager.Instance.LeaveScene();
            EffectManager.Instance.OnLeaveScene();
            WeatherManger.Instance.OnLeaveDup();
        }

        public override void TryToChange(int levelID)
        {
            // Nothing local changes here. The level ID is only wrapped in a TransferSceneReq,
            // serialized and sent, and any scene change depends on the server's reply.
            int tempLevelID = levelID;
            TransferSceneReq req = new TransferSceneReq()
            {
                sceneId = tempLevelID
            };
            byte[] sendData = ProtobufTool.PSerialize(req);
            PackageForSend package = new PackageForSend(EProtocol.TransferSceneReq, sendData);
            NetworkManager.Instance.SendMessageToServer(package);
        }

        public override void DoWhenStartLoadRes()
        {
            // EnterLoading is posted before LoadRes, so listeners receive the loading notice
            // before loading begins.
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterLoading);
            LoadFactoryManager.Instance.LoadRes();
        }

        public override void DoWhenResLoadFinish()
        {
            // Runs once resources are ready. It tells the server and DupDataManager to wait for
            // start, sets the follow camera, and opens battle input and weather for the scene.
            // Play itself begins only in ReallyStart.
            SendWaitForStartRequest();
            DupDataManager.Instance.WaitForStart();
            CustomDebug.Log("#4: 发送等待开始");
            CamManager.Instance.ChangeCamMode(ECamType.Follow);
            BattleInputManager.Instance.EnterScene();
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterOutDoor);
            WeatherManger.Instance.OnEnterDup();
        }

        public override void ReallyStart()
        {
            // isRunning becomes true only here, and OnExit is where it is cleared.
            isRunning = true;
            DupDataManager.Instance.ReallyStart();
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.OnLineBattle);
        }

        /// <summary>
        /// Forwards straight to the Asyn method, which finishes before this handler returns.
        /// </summary>
        void OnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            AsynOnReceiveEnterDupRsp(protoID, data);
        }

        void AsynOnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            CustomDebug.Log("#3 收到主角创建消息");
            // The protocol ID is rechecked, so data arriving under any other ID is ignored rather
            // than parsed as EnterDupRsp.
            if (e == EProtocol.EnterDupRsp)
            {
                EnterDupRsp rsp = ProtobufTool.PDeserialize<EnterDupRsp>(data);
                PActor actor = rsp.role;
                OnGetCreatePlayerInfo(actor);
                // The response goes to its recycler only after its role has been passed on.
                EnterDupRspDealer.OnRecycle(rsp);
            }
        }

        void OnReceiveEnterViewRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.EnterViewRsp)
            {
                EnterViewRsp rsp = ProtobufTool.PDeserialize<EnterViewRsp>(data);
                List<PActor> actors = rsp.actors;
                // One actor is created per entry. An empty list creates nothing, but the response
                // is still recycled.
                for (int i = 0; i < actors.Count; i++)
                {
                    PActor actor = actors[i];
                    OnGetCreateActorInfo(actor);
                }
                EnterViewRspDealer.OnRecycle(rsp);
            }
        }

        void OnReceiveLeaveViewRsp(int protoID, byte[] data)
        {
            AsynOnReceiveLeaveViewRsp(protoID, data);
        }

        void AsynOnReceiveLeaveViewRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.LeaveViewRsp)
            {
                LeaveViewRsp rsp = ProtobufTool.PDeserialize<LeaveViewRsp>(data);
                List<uint> actorUids = rsp.uidList;
                // Each listed uid is passed to DestroyActor, and the response is recycled after
                // the loop.
                for (int i = 0; i < actorUids.Count; i++)
                {
                    uint uid = actorUids[i];
                    ActorManager.Instance.DestroyActor(uid);
                }
                LeaveViewRspDealer.OnRecycle(rsp);
            }
        }

        void OnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            AsynOnReceiveTeleportPosRsp(protoID, data);
        }

        void AsynOnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.TeleportPosRsp)
            {
                TeleportPosRsp rsp = ProtobufTool.PDeserialize<TeleportPosRsp>(data);
                PVector3 pos = rsp.pos;
                // The protobuf vector is converted to a Unity Vector3. If no local player exists
                // yet, the teleport is dropped.
                Vector3 targetPos = ProtobufTool.ChangePVector3ToVector3(pos);
                Actor actor = ActorManager.Instance.Player;
                if (actor != null)
                    OnReceiveTeleportActorPos(actor, targetPos);
            }
        }

        void OnReceiveWorshipGuildListRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.WorshipGuildListRsp)
            {
                // Old stones are destroyed first, so a repeated list replaces the previous set
                // instead of adding to it. This runs even when the new list is null.
                ActorManager.Instance.DestroyAllActorsByType(EActorType.Stone);

                WorshipGuildListRsp rsp = ProtobufTool.PDeserialize<WorshipGuildListRsp>(data);
                var guildList = rsp.guildList;
                // The list is stored before any stone is made, and it is stored even when it is
                // null.
                WorshipManager.Instance.guildList = guildList;

                if (guildList != null)
                {
                    // The index i picks each stone's position and angle and also becomes its
                    // campID. For three guilds, stones go to slots 0, 1 and 2 with campIDs 0, 1
                    // and 2, each with a fresh ID from GetStoneID.
                    for (int i = 0; i < guildList.Count; i++)
                    {
                        PWorshipGuild guild = guildList[i];
                        PWorshipPlayer ownerWorshipInfo = guild.ownerInfo;
                        // Only the owner's avatar and roleType are copied into the player props.
                        // The owner's name is set as NickName after the stone is created.
                        PActorPropSet propSet = ClassLibrary.TryGetInstance(typeof(PActorPropSet)) as PActorPropSet;
                        PPlayerProp playerProp = ClassLibrary.TryGetInstance(typeof(PPlayerProp)) as PPlayerProp;
                        playerProp.avatar = ownerWorshipInfo.avatar;
                        playerProp.roleType = ownerWorshipInfo.roleType;
                        propSet.playerProp = playerProp;
                        uint stoneID = ActorUIDCreator.GetStoneID();
                        Vector3 pos = WorshipManager.Instance.GetPosByStoneId(i);
                        float angle = WorshipManager.Instance.GetAngleByStoneId(i);
                        Actor stone = ActorManager.Instance.CreateStone(stoneID, propSet, pos, angle);
                        stone.ActData.campID = i;
                        stone.ActData.NickName = guild.ownerInfo.playerName;
                    }
                }
            }
        }

        public override void GoToBackStage()
        {
            // Moving to the background runs the same path as quitting the application.
            MainUpdate.Instance.OnApplicationQuit();
        }

        public override void GoToFrontStage()
        {
            // Returning to the foreground only asks the network state manager to reconnect.
            NetworkStateManager.Instance.TryReconnect();
        }
    }
}
