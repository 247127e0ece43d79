/*
 * Runs the client side of an instance with no player input. It follows the same enter, load, start
 * and exit sequence as the outdoor flow. It subscribes only the enter-instance response and the
 * view enter and leave responses, uses a static camera, and sets input to Disable at start as well
 * as at exit. Server responses create the local player and add or remove nearby actors. isRunning
 * and actorEventListener are shared with the base class; the listener lives from OnEnter to
 * OnExit.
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
    public class RobotProgress : AbstractDupProgress
    {
        public override void Init()
        {

        }

        public override void OnDestroy()
        {

        }

        public override void OnEnter()
        {
            // These three registrations are matched one for one by the removals in OnExit.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            // The load factory manager is entered before the four factories are added, and their
            // combined progress is what OnProcessLoading returns.
            LoadFactoryManager.Instance.OnEnter();
            LoadFactoryManager.Instance.AddLoadFactoryMember(new DupLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new SceneLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new PlayerLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new UILoadFactory());
            HUDManager.Instance.OnEnter();
            // The listener is created here and destroyed in OnExit, so OnExit must follow OnEnter.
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
            DupDataManager.Instance.Update();
            WeatherManger.Instance.Update();
        }

        public override void OnExit()
        {
            CustomDebug.Log("OutDoor  OnExit");
            // isRunning returns to true only through ReallyStart.
            isRunning = false;
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            // Loading state is released before input is disabled and scene managers leave the
            // scene.
            LoadFactoryManager.Instance.OnExit();
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            JumpPointManager.Instance.OnLeaveDup();
            actorEventListener.Destroy();
            actorEventListener = null;
            NotificationManager.Instance.PostCommand(NoticeCommand.LeaveOutDoor);
            BattleInputManager.Instance.LeaveScene();
            BattleTargetManager.Instance.LeaveScene();
            EffectManager.Instance.OnLeaveScene();
            WeatherManger.Instance.OnLeaveDup();
        }

        public override void TryToChange(int levelID)
        {
            // Only a TransferSceneReq carrying the level ID is sent, and no local state changes
            // until the server responds.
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
            // The loading notice is posted before the factories start loading.
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterLoading);
            LoadFactoryManager.Instance.LoadRes();
        }

        public override void DoWhenResLoadFinish()
        {
            // The server and DupDataManager are told to wait for start, and play begins only in
            // ReallyStart.
            SendWaitForStartRequest();
            DupDataManager.Instance.WaitForStart();
            CustomDebug.Log("#4: 发送等待开始");
            // A static camera is used here, where the outdoor and single flows use Follow.
            CamManager.Instance.ChangeCamMode(ECamType.Static);
            BattleInputManager.Instance.EnterScene();
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterOutDoor);
            WeatherManger.Instance.OnEnterDup();
        }

        public override void ReallyStart()
        {
            isRunning = true;
            DupDataManager.Instance.ReallyStart();
            // Input is switched to Disable rather than a play mode, so the input model stays
            // Disable from start through exit.
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
        }

        void OnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            // Forwards directly, and the work is finished before this handler returns.
            AsynOnReceiveEnterDupRsp(protoID, data);
        }

        void AsynOnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            EProtocol e = (EProtocol)protoID;
            CustomDebug.Log("#3 收到主角创建消息");
            // Only data under the EnterDupRsp ID is parsed; any other ID is ignored.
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
                // One actor is created per entry before the response is recycled. An empty list
                // only recycles it.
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
                // Each uid in the list is destroyed in turn, and the response is recycled after
                // the loop.
                for (int i = 0; i < actorUids.Count; i++)
                {
                    uint uid = actorUids[i];
                    Actor actor = ActorManager.Instance.Player;
                    ActorManager.Instance.DestroyActor(uid);
                }

                LeaveViewRspDealer.OnRecycle(rsp);
            }
        }

        public override void GoToBackStage()
        {
            // Going to the background takes the application-quit path.
            MainUpdate.Instance.OnApplicationQuit();
        }

        public override void GoToFrontStage()
        {
            // Coming back to the foreground only attempts a reconnect.
            NetworkStateManager.Instance.TryReconnect();
        }
    }
}
