/*
 * Runs the guide dungeon through the lifecycle declared by AbstractDupProgress. OnEnter registers
 * handlers for entering the dungeon and for actors entering or leaving view. It also sets up the
 * dungeon, scene, player and UI load factories, the HUD, an actor event listener and jump points.
 * Loading progress is read from the load factories, and once resources are in, the follow camera
 * is switched on and ReallyStart puts input into online battle mode. OnExit undoes this and
 * releases the listener, so it needs a prior OnEnter. Network replies are deserialized, turned
 * into actors through the base helpers, then passed to their recycle method.
 */
using UnityEngine;
using CusProtobuf;
using EVVONEX.Net;
using EVVONEX.UI;
using EVVONEX.Scene;

/// <summary>
/// 新手引导进度
/// 因为进入地下城后，不论场景信息、场景对象、怪物、NPC信息我们都会在后台处理好，所以我们需要按照一定的进度来控制资源的加载、创建、删除
/// 主要处理状态切换的相关工作
/// </summary>
namespace EVVONEX.Core
{
    public class GuideDupProgress : AbstractDupProgress
    {
        public GuideDupProgress()
            : base()
        {
        }

        public override void Init()
        {
        }

        public override void OnDestroy()
        {
        }

        public override void OnEnter()
        {
            // The handlers are registered before loading starts, so role and view replies that
            // arrive during loading already create actors.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            
            // LoadFactoryManager.OnEnter runs before the four factories are added;
            // OnProcessLoading and DoWhenStartLoadRes then go through this manager.
            LoadFactoryManager.Instance.OnEnter();
            LoadFactoryManager.Instance.AddLoadFactoryMember(new DupLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new SceneLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new PlayerLoadFactory());
            LoadFactoryManager.Instance.AddLoadFactoryMember(new UILoadFactory());
            HUDManager.Instance.OnEnter();
            // Created here and destroyed in OnExit. OnExit dereferences it, so calling OnExit
            // without a prior OnEnter throws.
            actorEventListener = new ActorEventListener();
            actorEventListener.Init();

            JumpPointManager.Instance.OnEnterDup();
        }

        //0~0.9之间
        public override float OnProcessLoading()
        {
            float progress = LoadFactoryManager.Instance.OnProgress();
            return progress;
        }

        public override void OnProcessRunning()
        {
            // While the dungeon is running, the per-frame work here is only the dungeon data and
            // weather updates.
            DupDataManager.Instance.Update();
            WeatherManger.Instance.Update();
        }

        public override void OnExit()
        {
            // isRunning is cleared first, before the camera, handlers, input and managers are torn
            // down.
            isRunning = false;
            
            CamManager.Instance.ChangeCamMode(ECamType.None);

            // Mirrors the three registrations made in OnEnter.
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterDupRsp, OnReceiveEnterDupRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.EnterViewRsp, OnReceiveEnterViewRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.LeaveViewRsp, OnReceiveLeaveViewRsp);
            
            JumpPointManager.Instance.OnLeaveDup();
            LoadFactoryManager.Instance.OnExit();
            // Input is disabled before the listener is destroyed and dropped.
            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.Disable);
            actorEventListener.Destroy();
            actorEventListener = null;

            NotificationManager.Instance.PostCommand(NoticeCommand.LeaveOutDoor);

            EffectManager.Instance.OnLeaveScene();

            WeatherManger.Instance.OnLeaveDup();
        }

        /// <summary>
        /// Only sends a TransferSceneReq carrying levelID as the scene id; no local state changes
        /// here.
        /// </summary>
        public override void TryToChange(int levelID)
        {
            int mapId = levelID;
            TransferSceneReq transferSceneReq = new TransferSceneReq();
            transferSceneReq.sceneId = mapId;
            byte[] transferSceneReqData = transferSceneReq.PSerialize();
            PackageForSend transferSceneReqPfs = new PackageForSend(EProtocol.TransferSceneReq, transferSceneReqData);
            NetworkManager.Instance.SendMessageToServer(transferSceneReqPfs);
        }

        /// <summary>
        /// 需要加载东西的时候，在这里面处理
        /// </summary>
        public override void DoWhenStartLoadRes()
        {
            // Starts loading through the registered factories, then forces one octree update.
            LoadFactoryManager.Instance.LoadRes();

            OCTreeManager.Instance.ForceUpdateOneTime();
        }

        /// <summary>
        /// 当资源加载完成的时候
        /// </summary>
        public override void DoWhenResLoadFinish()
        {
            // Order matters here: dungeon data is told to wait for start, then the follow camera
            // and EnterOutDoor follow, then ReallyStart raises isRunning and enables input, and
            // weather starts last.
            DupDataManager.Instance.WaitForStart();
            CamManager.Instance.ChangeCamMode(ECamType.Follow);
            NotificationManager.Instance.PostCommand(NoticeCommand.EnterOutDoor);

            ReallyStart();

            WeatherManger.Instance.OnEnterDup();
        }

        /// <summary>
        /// 协同模式为AI交互模式时，执行此方法
        /// </summary>
        public override void ReallyStart()
        {
            // isRunning goes true before dungeon data starts, and battle input is enabled last.
            isRunning = true;

            DupDataManager.Instance.ReallyStart();

            PlayerIToAController.Instance.ChangeModel(EPlayerInputModel.OnLineBattle);
        }
        /// <summary>
        /// Going to the background runs MainUpdate's quit handling; coming back to the foreground
        /// tries to reconnect.
        /// </summary>
        public override void GoToBackStage()
        {
            MainUpdate.Instance.OnApplicationQuit();
        }
        public override void GoToFrontStage()
        {
            NetworkStateManager.Instance.TryReconnect();
        }

        private void OnReceiveEnterDupRsp(int protoID, byte[] data)
        {
            // The protocol id is checked again even though the handler is registered for this one
            // protocol; a mismatched id is ignored.
            EProtocol protocol = (EProtocol)protoID;
            CustomDebug.Log(" #3 收到主角创建消息");
            if (protocol == EProtocol.EnterDupRsp)
            {
                // The role record is turned into the local player by the base helper, and only
                // after that is the message handed to OnRecycle, so none of its fields are used
                // afterwards.
                EnterDupRsp enterDupRsp = data.PDeserialize<EnterDupRsp>();
                PActor pActor = enterDupRsp.role;
                OnGetCreatePlayerInfo(pActor);
                EnterDupRspDealer.OnRecycle(enterDupRsp);
            }
        }

        private void OnReceiveEnterViewRsp(int protoID, byte[] data)
        {
            EProtocol protocol = (EProtocol)protoID;
            if (protocol == EProtocol.EnterViewRsp)
            {
                EnterViewRsp enterViewRsp = data.PDeserialize<EnterViewRsp>();
                System.Collections.Generic.List<PActor> pActorList = enterViewRsp.actors;
                // Each actor in the list goes through OnGetCreateActorInfo; an empty list creates
                // nothing.
                for (int i = 0; i < pActorList.Count; i++)
                {
                    PActor pActor = pActorList[i];
                    OnGetCreateActorInfo(pActor);
                }
                EnterViewRspDealer.OnRecycle(enterViewRsp);
            }
        }

        private void OnReceiveLeaveViewRsp(int protoID, byte[] data)
        {
            EProtocol protocol = (EProtocol)protoID;
            if (protocol == EProtocol.LeaveViewRsp)
            {
                LeaveViewRsp leaveViewRsp = data.PDeserialize<LeaveViewRsp>();
                System.Collections.Generic.List<uint> uidList = leaveViewRsp.uidList;
                // Every uid in the list is destroyed through ActorManager before the message is
                // recycled.
                for (int i = 0; i < uidList.Count; i++)
                {
                    uint uid = uidList[i];
                    ActorManager.Instance.DestroyActor(uid);
                }
                LeaveViewRspDealer.OnRecycle(leaveViewRsp);
            }
        }

        private void OnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            AsynOnReceiveTeleportPosRsp(protoID, data);
        }

        private void AsynOnReceiveTeleportPosRsp(int protoID, byte[] data)
        {
            EProtocol protocol = (EProtocol)protoID;
            if (protocol == EProtocol.TeleportPosRsp)
            {
                TeleportPosRsp teleportPosRsp = data.PDeserialize<TeleportPosRsp>();
                PVector3 pos = teleportPosRsp.pos;
                Vector3 tpos = pos.ChangePVector3ToVector3();
                Actor actor = ActorManager.Instance.Player;
                if (actor != null)
                {
                    OnReceiveTeleportActorPos(actor, tpos);
                }
            }

        }
    }
}
