/*
 * Runs the client side of a single-player instance with the same enter, load, start and exit
 * sequence as the outdoor flow. Load factories are queued on enter and their progress is reported
 * while loading. Once resources are ready, the server is told to wait for start, and ReallyStart
 * sets isRunning and switches input to OnLineBattle. Four responses are subscribed: they create
 * the local player, add and remove nearby actors, and teleport the player. After each view update
 * it also posts ACTOR_CREATE or ACTOR_DESTORY.
 */
using System.Collections.Generic;
using EVVONEX;
using EVVONEX.UI;
using CusProtobuf;
using EVVONEX.Net;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace EVVONEX.Core
{
    public class SingleProgress : AbstractDupProgress
    {
        public override void Init()
        {

        }

        public override void OnDestroy()
        {

        }

        public override void OnEnter()
        {
            // Each registration here has a matching removal in OnExit.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.TeleportPosRsp, OnReceiveTeleportPosRsp);
            LoadFactoryManager.Instance.OnEnter();
            // The four factories are added after LoadFactoryManager.OnEnter, and their combined
            // progress is what OnProcessLoading returns.
            LoadFactoryManager.Instance.AddLoadFactoryMember(new DupLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new SceneLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new PlayerLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new UILoadFactory());
            HUDManager.Instance.OnEnter();
            // The listener exists from here until OnExit destroys it and nulls the field.
            actorEventListener = new ActorEventListener();
            actorEventListener.Init();
            JumpPointManager.Instance.OnEnterDup();
        }

        public override float OnProcessLoading()
        {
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
            // isRunning is cleared before handlers are removed, and only ReallyStart sets it
            // again.
            isRunning = false;
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.TeleportPosRsp, OnReceiveTeleportPosRsp);
            LoadFactoryManager.Instance.OnExit();
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            JumpPointManager.Instance.OnLeaveDup();
            actorEventListener.Destroy();
            actorEventListener = null;
            // LeaveOutDoor answers the EnterOutDoor posted in DoWhenResLoadFinish.
            NotificationManager.Instance.PostCommand(NoticeCommand.LeaveOutDoor);
            BattleInputManager.Instance.LeaveScene();
            BattleTargetManager.Instance.LeaveScene();
            EffectManager.Instance.OnLeaveScene();
            WeatherManger.Instance.OnLeaveDup();
        }

        public override void TryToChange(int levelID)
        {
            // Only a TransferSceneReq with the level ID is sent, and the local scene is unchanged
            // here.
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
            // The loading notice goes out before LoadRes starts the factories.
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterLoading);
            LoadFactoryManager.Instance.LoadRes();
        }

        public override void DoWhenResLoadFinish()
        {
            // Tells the server and DupDataManager to wait for start, and play begins only when
            // ReallyStart runs.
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
            isRunning = true;
            DupDataManager.Instance.ReallyStart();
            // OnLineBattle input is enabled here and set back to Disable in OnExit.
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.OnLineBattle);
        }

        public override void GoToBackStage()
        {
            // Going to the background takes the application-quit path.
            MainUpdate.Instance.OnApplicationQuit();
        }

        public override void GoToFrontStage()
        {
            // Returning to the foreground only attempts a reconnect.
            NetworkStateManager.Instance.TryReconnect();
        }

        /// <summary>
        /// Handles EnterDupRsp inline, without a separate forwarding method. Data under any other
        /// ID is ignored.
        /// </summary>
        void OnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            CustomDebug.Log(" #3 收到主角创建消息");
            if (e == EProtocol.EnterDupRsp)
            {
                EnterDupRsp rsp = ProtobufTool.PDeserialize<EnterDupRsp>(data);
                PActor actor = rsp.role;
                OnGetCreatePlayerInfo(actor);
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
                for (int i = 0; i < actors.Count; i++)
                {
                    PActor actor = actors[i];
                    OnGetCreateActorInfo(actor);
                }
                // ACTOR_CREATE is posted once per response, after every actor in it has been
                // created and the response recycled. It is posted even for an empty list.
                EnterViewRspDealer.OnRecycle(rsp);
                NotificationManager.Instance.PostCommand(NoticeCommand.ACTOR_CREATE);
            }
        }

        void OnReceiveLeaveViewRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.LeaveViewRsp)
            {
                LeaveViewRsp rsp = ProtobufTool.PDeserialize<LeaveViewRsp>(data);
                List<uint> actorUids = rsp.uidList;
                for (int i = 0; i < actorUids.Count; i++)
                {
                    uint uid = actorUids[i];
                    ActorManager.Instance.DestroyActor(uid);
                }
                // ACTOR_DESTORY likewise follows the whole batch, once per response, even when the
                // uid list is empty.
                LeaveViewRspDealer.OnRecycle(rsp);
                NotificationManager.Instance.PostCommand(NoticeCommand.ACTOR_DESTORY);
            }
        }

        void OnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            // Forwards directly, and the work finishes before this handler returns.
            AsynOnReceiveTeleportPosRsp(protoID, data);
        }

        void AsynOnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            if (e == EProtocol.TeleportPosRsp)
            {
                TeleportPosRsp rsp = ProtobufTool.PDeserialize<TeleportPosRsp>(data);
                PVector3 pos = rsp.pos;
                // The protobuf vector becomes a Unity Vector3. If there is no local player yet,
                // the teleport is dropped.
                Vector3 targetPos = ProtobufTool.ChangePVector3ToVector3(pos);
                Actor actor = ActorManager.Instance.Player;
                if (actor != null)
                    OnReceiveTeleportActorPos(actor, targetPos);
            }
        }
    }
}
