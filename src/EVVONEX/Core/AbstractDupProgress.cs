/*
 * Base for the progress states a dungeon runs through: subclasses supply the lifecycle steps
 * (enter, loading progress, running tick, exit, resource-load hooks, start, background and
 * foreground), while the shared helpers here turn server actor records into scene objects. A
 * PActor record is unpacked into position, a facing angle, properties and buffs, then routed to
 * the matching ActorManager factory. The local player is built or refreshed on a separate path,
 * and a teleport queues a motion command on the actor. SendWaitForStartRequest sends an empty
 * WaitForStartReq to the server.
 */
using UnityEngine;
using CusProtobuf;
using EVVONEX.Net;
using EVVONEX.UI;
using EVVONEX.Scene;

/// <summary>
/// 地下城执行的抽象类
/// 封装了地下城执行的规则
/// </summary>

namespace EVVONEX.Core
{
    public abstract class AbstractDupProgress
    {
        /// <summary>
        /// 协同逻辑中的监听函数
        /// </summary>
        protected ActorEventListener actorEventListener;

        /// <summary>
        /// Subclasses raise this flag when play actually starts and clear it on exit; the base
        /// class itself never reads it.
        /// </summary>
        public bool isRunning = false;

        public abstract void Init();

        public abstract void OnEnter();
        //0~0.9之间
        public abstract float OnProcessLoading();

        public abstract void OnProcessRunning();

        public abstract void OnExit();

        public abstract void TryToChange(int levelID);

        /// <summary>
        /// 需要加载东西的时候，在这里面处理
        /// </summary>
        public abstract void DoWhenStartLoadRes();
        /// <summary>
        /// 当资源加载完成的时候
        /// </summary>
        public abstract void DoWhenResLoadFinish();
        /// <summary>
        /// 协同模式为AI交互模式时，执行此方法
        /// </summary>
        public abstract void ReallyStart();

        public abstract void OnDestroy();

        public abstract void GoToBackStage();

        public abstract void GoToFrontStage();


        protected void SendWaitForStartRequest()
        {
            WaitForStartReq req = new WaitForStartReq();
            byte[] data = req.PSerialize();
            PackageForSend pfs = new PackageForSend(EProtocol.WaitForStartReq, data);
            NetworkManager.Instance.SendMessageToServer(pfs);
        }

        /// <summary>
        /// 在协同逻辑中收到创建Actor信息时，做相关处理工作
        /// </summary>
        /// <param name="pActor"></param>
        protected void OnGetCreateActorInfo(PActor pActor)
        {
            EActorType actorType = (EActorType)pActor.actorType;
            int actorTypeId = pActor.actorType;
            uint uid = pActor.uid;
            PFighterBuffInfo buffInfo = pActor.buffInfo;
            Vector3 actorPos = pActor.pos.ChangePVector3ToVector3();
            Vector3 actorDes = pActor.des.ChangePVector3ToVector3();
            Vector3 actorDir = pActor.dir.ChangePVector3ToVector3();
            // The server's direction vector becomes a yaw angle in degrees; see ChangeDirToVector
            // for the conversion.
            float dir = ChangeDirToVector(actorDir);
            PActorPropSet props = pActor.props;
            Actor actor = null;
            // Npc, and any type not listed here, leaves actor null, so no properties or buffs are
            // applied for it.
            switch (actorType)
            {
                case EActorType.OnLinePlayer:
                    actor = ActorManager.Instance.CreatePlayerHero(uid, props, actorPos, dir);
                    break;
                case EActorType.Hero:
                    actor = ActorManager.Instance.CreateHero(uid, props, actorPos, dir);
                    break;
                case EActorType.Monster:
                    actor = ActorManager.Instance.CreateMonster(uid, props, actorPos, dir);
                    break;
                case EActorType.Summon:
                    actor = ActorManager.Instance.CreateSummon(uid, props, actorPos, dir);
                    break;
                case EActorType.Npc:
                    break;
                case EActorType.Item:
                    actor = ActorManager.Instance.CreateItem(uid, props, actorPos, dir);
                    break;
                case EActorType.Snare:
                    actor = ActorManager.Instance.CreateSnare(uid, props, actorPos, dir);
                    break;
                case EActorType.Collection:
                    actor = ActorManager.Instance.CreateCollectionOL(uid, props, actorPos, dir);
                    break;
            }
            if (actor != null)
            {
                // Properties are applied again to the created actor after the factory call, and
                // buffs are attached only when the list is non-empty.
                actor.ActData.SetActorProp(props);
                if (buffInfo != null && buffInfo.buffs.Count > 0)
                {
                    actor.AddBuff(buffInfo.buffs);
                }
            }
        }

        /// <summary>
        /// 创建主角
        /// </summary>
        /// <param name="pActor"></param>
        protected void OnGetCreatePlayerInfo(PActor pActor)
        {
            EActorType actorType = (EActorType)pActor.actorType;
            int actorTypeId = pActor.actorType;
            uint uid = pActor.uid;
            PFighterBuffInfo buffInfo = pActor.buffInfo;
            Vector3 actorPos = pActor.pos.ChangePVector3ToVector3();
            Vector3 actorDes = pActor.des.ChangePVector3ToVector3();
            Vector3 actorDir = pActor.dir.ChangePVector3ToVector3();
            float dir = ChangeDirToVector(actorDir);

            PActorPropSet props = pActor.props;

            // BUFF_INIT is posted before the player is created or refreshed and before its buffs
            // are added below.
            NotificationManager.Instance.PostCommand(NoticeCommand.BUFF_INIT);

            Actor actor = ActorManager.Instance.Player;

            // An existing player is reused: only its properties are refreshed, and the position
            // and facing in the message are not applied to it. Without one, a new player is
            // created at actorPos.
            if (actor == null)
            {
                actor = ActorManager.Instance.CreatePlayer(uid, props, actorPos, dir);
            }
            else
            {
                actor.ActData.SetActorProp(props);
            }
            // Unlike the generic actor path, buffs are added whenever buffInfo exists, even if its
            // list is empty.
            if (actor != null && buffInfo != null)
            {
                actor.AddBuff(buffInfo.buffs);
            }

            //创建完毕调用
            JumpPointManager.Instance.OnFinishTeleportActor(actorPos);
        }


        /// <summary>
        /// 在协同逻辑中，传送功能做相关处理
        /// </summary>
        /// <param name="actor"></param>
        /// <param name="pos"></param>
        protected void OnReceiveTeleportActorPos(Actor actor, Vector3 pos)
        {
            // A null actor returns before anything else, so the jump point and battle target
            // managers are not notified either.
            if (actor == null)
            {
                return;
            }

            // The move is queued as a command on the actor rather than set directly; jump points
            // are then told the arrival position and battle targets leave the scene.
            TeleportMotionCommand motionCommand = new TeleportMotionCommand();
            motionCommand.idlePos = pos;
            actor.EnqueueCommand(motionCommand);

            JumpPointManager.Instance.OnFinishTeleportActor(pos);

            BattleTargetManager.Instance.LeaveScene();
        }

        /// <summary>
        /// Turns a direction into a yaw: the vector is flattened onto the XZ plane, made into a
        /// look rotation, and 90 is subtracted from its Y Euler angle. For (1,0,0) the look yaw is
        /// 90, giving 0; for (0,0,1) it is 0, giving -90. Since eulerAngles.y lies in [0,360),
        /// results fall in [-90,270).
        /// </summary>
        private float ChangeDirToVector(Vector3 dir)
        {
            dir = new Vector3(dir.x, 0, dir.z);
            dir = dir.normalized;
            Quaternion q = Quaternion.LookRotation(dir);
            float aimDir = q.eulerAngles.y - 90;
            return aimDir;
        }
    }
}
