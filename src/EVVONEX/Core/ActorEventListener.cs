/*
 * Turns server combat and progression messages, plus in-game state notifications, into changes on
 * actors and player data. Init subscribes each handler to the network event manager (protocol id
 * plus payload bytes) and to the notification manager (a message id or command string), and
 * Destroy removes those same delegates. A network handler decodes the payload with ProtobufTool,
 * finds the actor by its uid through ActorManager, and then queues a motion command, updates buffs
 * or props, or writes UserDataManager fields; most handlers then pass the message to its Dealer's
 * OnRecycle. A notification handler unboxes an actor uid and asks that actor, or the HUD, to
 * refresh its look. Init must run before experience messages arrive, because it loads the shared
 * expText prefix.
 */
using System;
using System.Collections.Generic;
using EVVONEX;
using EVVONEX.Net;
using EVVONEX.UI;
using CusProtobuf;
using UnityEngine;
using Random = UnityEngine.Random;

namespace EVVONEX.Core
{
    /// <summary>
    /// Keeps no actor references between calls: every handler looks the actor up again by uid, so
    /// an actor that has left the scene is skipped for that message and nothing else changes.
    /// </summary>
    public class ActorEventListener
    {
        /// <summary>
        /// Prefix for the experience screen text, read from the text table in Init. Because it is
        /// static, every instance shares it and the most recent Init sets its value; before any
        /// Init it is null, and joining null with a number in C# gives just the number.
        /// </summary>
        private static string expText = null;

        // 自动挂机的经验和
        private bool bAutoFight = false;
        /// <summary>
        /// AutoFightChange writes this sum and bAutoFight, and sets the sum back to 0 whenever
        /// auto-fight is switched off; AsynOnReceiveAddExpRsp does not touch it and adds experience
        /// to the PlayerAIAgent's own autoFightExpSum instead.
        /// </summary>
        private long autoFightExpSum = 0;

        /// <summary>
        /// Does nothing; no handler receives messages until Init has subscribed it.
        /// </summary>
        public ActorEventListener()
        {
        }

        /// <summary>
        /// Loads expText before subscribing anything, so it is already set when the first
        /// experience message reaches its handler.
        /// </summary>
        public void Init()
        {
            //战斗相关
            expText = TextTable.GetTextByID(310027);

            // Network handlers take the protocol id as an int and the undecoded payload; each one
            // compares the id with its own protocol again before decoding anything.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.StartMoveRsp, OnReceiveStartMoveRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.StopMoveRsp, OnReceiveStopMoveRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncCastSkillRsp, OnReceiveSyncCastSkillRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncActorDieRsp, OnReceiveSyncActorDieRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncActorReliveRsp,
                OnReceiveSyncActorReliveRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncActorDamageRsp, OnReceiveSyncDamageRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncAddBuffRsp, OnReceiveSyncAddBuffRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncUpdateBuffRsp, OnReceiveSyncUpdateBuffRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncDelBuffRsp, OnReceiveSyncDelBuffRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncActorPropRsp, OnReceiveActorPropRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SyncRushRsp, OnReceiveSyncRushRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.PickUpItemRsp, OnReceivePickUpItemRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SetPkModeRsp, OnReceivePkModeRsp);

            // From here the messages mostly update UserDataManager (level, experience, title,
            // names) rather than an Actor found by uid.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.AddExpRsp, OnReceiveAddExpRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.TitleUpLevelRsp, OnReceiveTitleUpLevelRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.OnNickNameChangeRsp,
                OnReceiveNickNameChangeRsp);
            // ChangeNameRsp answers the player's own rename, while OnNickNameChangeRsp above
            // carries the partner name; the two write different UserDataManager fields.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.ChangeNameRsp, OnReceiveChangeNameRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.SkillCdRsp, OnReceiveSkillCdRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.GetWeddingInfoRsp, OnReceiveWeddingInfoRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.WeddingCheerAllRsp,OnReceiveWeddingCheerAllRsp);
            // The dungeon init and update messages both end up posting the same notification id,
            // DupPropCount, so listeners get the play-count list the same way on entry and on
            // every change.
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.DupPropInitRsp, OnReceiveDupPropInitRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.DupPropUpdateRsp, OnReceiveDupPropUpdateRsp);
            NetworkEventManager.Instance.RegisterEventHandler(EProtocol.PlaySpecialEffectRsp, OnReceivePlaySpecialEffectRsp);

            //角色状态改变
            NotificationManager.Instance.AddListener(ENotificationInfo.MountStateChange, ActorMountStateChange, EListenerPriority.Low);
            // All notification listeners use low priority. Most handlers cast the content straight
            // to uint, which in C# unboxes only a boxed uint: a boxed int or any other type throws
            // InvalidCastException.
            NotificationManager.Instance.AddListener(ENotificationInfo.FollowerStateChange, ActorFollowerStateChange, EListenerPriority.Low);
            // EscortUpdate and BabyUpdate are passed as int here but as enum values in Destroy;
            // for removal to succeed, both forms must map to the same listener key.
            NotificationManager.Instance.AddListener((int) ENotificationInfo.EscortUpdate, ActorEscortStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener((int) ENotificationInfo.BabyUpdate, ActorBabyStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.PetStateChange, PetStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.HeadOrBodyOrWeaponStateChange, ActorHeadOrBodyOrWeaponStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.FootPrintStateChange, ActorFootPrintStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.WingStateChange, ActorWingStateChange, EListenerPriority.Low);
            // Title, nickname, title level-up, partner and time-VIP notifications all go to
            // ActorTitleAndNameChange, which only redraws the actor's HUD name.
            NotificationManager.Instance.AddListener(ENotificationInfo.TitleChange, ActorTitleAndNameChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.NickNameChange, ActorTitleAndNameChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.ActorTitleLevelUp, ActorTitleAndNameChange, EListenerPriority.Low);
            // Honour and marriage changes use their own methods, but those also just redraw the
            // HUD name.
            NotificationManager.Instance.AddListener(ENotificationInfo.HonorChange, ActorHonorChanage, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.MarryStateChange, MarryStateChange, EListenerPriority.Low);

            // Dizzy, fantasy, morph and type-id changes each call one Actor method; red-name is
            // handled only for the local player.
            NotificationManager.Instance.AddListener(ENotificationInfo.DizzyChange, DizzyStateStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.RedNameStateChange, RedNameStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.FowingLightChange, FowingLightChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.FantasyChange, FantasyChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.MorphStateChange, MorphChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.ActorPartnerNotify, ActorTitleAndNameChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.ActorTimeVipNotify, ActorTitleAndNameChange, EListenerPriority.Low);
            NotificationManager.Instance.AddListener(ENotificationInfo.TypeIDChange, ActorTypeIDChange, EListenerPriority.Low);

            // Command listeners receive a string and no actor id; all four bag commands share
            // PlayerBagStateChange, which tells them apart by comparing the string.
            NotificationManager.Instance.AddCommandListener(NoticeCommand.BAG_FULL, PlayerBagStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.BAG_FULL_CLOSE, PlayerBagStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.TEMPBAG_FULL, PlayerBagStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.TEMPBAG_FULL_CLOSE, PlayerBagStateChange, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.EQUIP_GUARD_UPDATE, EquipGuardUpdate, EListenerPriority.Low); 
            // ROLE_INIT starts the live-ops setup with the player's database id, so
            // UserDataManager.DBID must already be set when this command is posted.
            NotificationManager.Instance.AddCommandListener(NoticeCommand.ROLE_INIT, onRoleInit, EListenerPriority.Low); 
        }

        /// <summary>
        /// This must remove with the same delegates that Init added.
        /// </summary>
        public void Destroy()
        {
            // Keep this list in step with Init: a handler added there but not removed here stays
            // registered with the singleton managers after this instance is destroyed.
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.StartMoveRsp, OnReceiveStartMoveRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.StopMoveRsp, OnReceiveStopMoveRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncCastSkillRsp, OnReceiveSyncCastSkillRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncActorDieRsp, OnReceiveSyncActorDieRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncActorReliveRsp,
                OnReceiveSyncActorReliveRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncActorDamageRsp, OnReceiveSyncDamageRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncAddBuffRsp, OnReceiveSyncAddBuffRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncUpdateBuffRsp, OnReceiveSyncUpdateBuffRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncDelBuffRsp, OnReceiveSyncDelBuffRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncActorPropRsp, OnReceiveActorPropRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SyncRushRsp, OnReceiveSyncRushRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.PickUpItemRsp, OnReceivePickUpItemRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SetPkModeRsp, OnReceivePkModeRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.AddExpRsp, OnReceiveAddExpRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.TitleUpLevelRsp, OnReceiveTitleUpLevelRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.OnNickNameChangeRsp,
                OnReceiveNickNameChangeRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.ChangeNameRsp, OnReceiveChangeNameRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.SkillCdRsp, OnReceiveSkillCdRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.GetWeddingInfoRsp, OnReceiveWeddingInfoRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.WeddingCheerAllRsp,
                OnReceiveWeddingCheerAllRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.DupPropInitRsp, OnReceiveDupPropInitRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.DupPropUpdateRsp, OnReceiveDupPropUpdateRsp);
            NetworkEventManager.Instance.RemoveEventHandler(EProtocol.PlaySpecialEffectRsp, OnReceivePlaySpecialEffectRsp);
            //角色状态改变
            NotificationManager.Instance.RemoveListener(ENotificationInfo.MountStateChange, ActorMountStateChange);
            // The same method groups as in Init; a lambda registered there could not be removed
            // this way, because each lambda expression creates a new delegate.
            NotificationManager.Instance.RemoveListener(ENotificationInfo.FollowerStateChange, ActorFollowerStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.EscortUpdate, ActorEscortStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.BabyUpdate, ActorBabyStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.PetStateChange, PetStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.HeadOrBodyOrWeaponStateChange, ActorHeadOrBodyOrWeaponStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.FootPrintStateChange, ActorFootPrintStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.WingStateChange, ActorWingStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.TitleChange, ActorTitleAndNameChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.NickNameChange, ActorTitleAndNameChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.ActorTitleLevelUp, ActorTitleAndNameChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.HonorChange, ActorHonorChanage);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.MarryStateChange, MarryStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.ActorPartnerNotify, ActorTitleAndNameChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.ActorTimeVipNotify, ActorTitleAndNameChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.DizzyChange, DizzyStateStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.RedNameStateChange, RedNameStateChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.FowingLightChange, FowingLightChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.FantasyChange, FantasyChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.MorphStateChange, MorphChange);
            NotificationManager.Instance.RemoveListener(ENotificationInfo.TypeIDChange, ActorTypeIDChange);

            // Removes the six command listeners, including the four bag commands that all share
            // PlayerBagStateChange.
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.BAG_FULL, PlayerBagStateChange);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.BAG_FULL_CLOSE, PlayerBagStateChange);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.TEMPBAG_FULL, PlayerBagStateChange);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.TEMPBAG_FULL_CLOSE, PlayerBagStateChange);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.EQUIP_GUARD_UPDATE, EquipGuardUpdate);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.ROLE_INIT, onRoleInit); 
        }
        
        /// <summary>
        /// Builds the live-ops user id by prefixing the database id, e.g. DBID 1234 gives
        /// "player1234"; the command string itself is not read.
        /// </summary>
        private void onRoleInit(string command)
        {
            string userId = "player" + UserDataManager.Instance.DBID;
            IgaWorksManager.Instance.initLiveOps(userId);
        }

        /// <summary>
        /// Guard shared by every network handler: if the dispatcher hands over any other protocol
        /// id, the method returns before decoding, so a mismatched payload is never read as the
        /// wrong message type.
        /// </summary>
        private void OnReceiveStartMoveRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.StartMoveRsp)
            {
                return;
            }

            // Decoding and applying happen in the Asyn method, but it is called directly, so all
            // the work runs on the dispatcher's calling thread.
            AsynOnReceiveStartMoveRsp(protoID, content);
        }

        /// <summary>
        /// Turns a remote start-move into a MoveMotionCommand queued on the actor, so the actor's
        /// own command queue plays the movement in order with other motions.
        /// </summary>
        private void AsynOnReceiveStartMoveRsp(int protoID, byte[] content)
        {
            StartMoveRsp ret = ProtobufTool.PDeserialize<StartMoveRsp>(content);
            uint actorGuid = ret.uid;
            Vector3 pos = ProtobufTool.ChangePVector3ToVector3(ret.pos);
            Vector3 des = ProtobufTool.ChangePVector3ToVector3(ret.des);

            Actor actor = ActorManager.Instance.GetActorByUID(actorGuid);
            if (actor != null)
            {
                // Only actors with IsUnderPlayControl false get the command; for a controlled
                // actor the message is decoded and then dropped.
                if (actor.IsUnderPlayControl == false)
                {
                    MoveMotionCommand moveMotionCommand = new MoveMotionCommand();
                    moveMotionCommand.basePos = pos;
                    // The command stores a start point and an offset, not the destination; e.g.
                    // pos (1,0,2) and des (4,0,6) give deltaPos (3,0,4).
                    moveMotionCommand.deltaPos = des - pos;
                    actor.EnqueueCommand(moveMotionCommand);
                }
            }
            else
            {
                
            }
            // Called after every field of ret has been read; it is reached whether or not the
            // actor was found.
            StartMoveRspDealer.OnRecycle(ret);
        }

        private void OnReceiveStopMoveRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.StopMoveRsp)
            {
                return;
            }

            AsynOnReceiveStopMoveRsp(protoID, content);
        }

        /// <summary>
        /// Queues a StopMotionCommand so the actor goes idle at the position the server reports.
        /// </summary>
        private void AsynOnReceiveStopMoveRsp(int protoID, byte[] content)
        {
            StopMoveRsp ret = ProtobufTool.PDeserialize<StopMoveRsp>(content);
            uint actorGuid = ret.uid;

            Actor actor = ActorManager.Instance.GetActorByUID(actorGuid);
            if (actor != null)
            {
                // Starts from the actor's current position, so a message without pos still yields
                // a valid idle point and only logs the gap.
                Vector3 idlePos = actor.Pos;
                if (ret.pos != null)
                {
                    idlePos = ProtobufTool.ChangePVector3ToVector3(ret.pos);
                }
                else
                {
                    CustomDebug.Log("EProtocol.StopMoveRsp中，传回的位置未赋值");
                }

                // The position is still worked out for a controlled actor, but only an actor that
                // is not controlled gets the stop command.
                if (actor.IsUnderPlayControl == false)
                {
                    StopMotionCommand stopMotionCommand = new StopMotionCommand();
                    stopMotionCommand.idlePos = idlePos;
                    actor.EnqueueCommand(stopMotionCommand);
                }
            }
            StopMoveRspDealer.OnRecycle(ret);
        }


        private void OnReceiveSyncCastSkillRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncCastSkillRsp)
            {
                return;
            }

            AsynOnReceiveSyncCastSkillRsp(protoID, content);
        }

        /// <summary>
        /// Replays a remote skill cast as a SkillIDMotionCommand with start position, direction,
        /// timestamp, target and dash speed.
        /// </summary>
        private void AsynOnReceiveSyncCastSkillRsp(int protoID, byte[] content)
        {
            SyncCastSkillRsp ret = ProtobufTool.PDeserialize<SyncCastSkillRsp>(content);
            uint actorGuid = ret.uid;
            Actor actor = ActorManager.Instance.GetActorByUID(actorGuid);

            if (actor != null)
            {
                if (actor.IsUnderPlayControl == false)
                {
                    // 0 is used as "no target" whenever the message has no targetId.
                    uint targetID = 0;
                    if (ret.targetIdSpecified)
                    {
                        targetID = ret.targetId;
                    }

                    int skillID = ret.skillId;
                    int motionID = ret.motionId;
                    Vector3 pos = ProtobufTool.ChangePVector3ToVector3(ret.pos);
                    Vector3 dir = ProtobufTool.ChangePVector3ToVector3(ret.dir);
                    SkillIDMotionCommand skillIDMotionCommand = new SkillIDMotionCommand();
                    skillIDMotionCommand.startPos = pos;
                    skillIDMotionCommand.dir = dir;
                    skillIDMotionCommand.timeStamp = (long) ret.timestamp;
                    // The message's skillId goes into groupID and its motionId into skillID; the
                    // table lookup below uses skillId.
                    skillIDMotionCommand.groupID = skillID;
                    skillIDMotionCommand.skillID = motionID;
                    skillIDMotionCommand.targetID = targetID;
                    SkillSumECont skillSum = SkillTable.GetSkillSumByID(skillID);
                    float dashspeed = 0;
                    if (skillSum != null) {
                        // The table stores dash speed in hundredths, e.g. 250 becomes 2.5f; a
                        // skill missing from the table gives speed 0.
                        dashspeed = (float)skillSum.dashspeed / 100;
                        
                    }
                    skillIDMotionCommand.speed = dashspeed;
                    actor.EnqueueCommand(skillIDMotionCommand);
                }
            }
            SyncCastSkillRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncActorDieRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncActorDieRsp)
            {
                return;
            }

            AsynOnReceiveSyncActorDieRsp(protoID, content);
        }

        /// <summary>
        /// Plays a death: the local player also gets notified, and then every found actor, local
        /// player included, gets a die motion.
        /// </summary>
        private void AsynOnReceiveSyncActorDieRsp(int protoID, byte[] content)
        {
            SyncActorDieRsp ret = ProtobufTool.PDeserialize<SyncActorDieRsp>(content);
            uint actorGuid = ret.uid;

            Actor actor = ActorManager.Instance.GetActorByUID(actorGuid);
            if (actor != null)
            {
                if (actor == ActorManager.Instance.Player)
                {
                    // The PlayerDie command is posted first and the PlayerDie notification
                    // carrying killerId second, both before the die motion is queued, so listeners
                    // run while the actor has not yet started its death.
                    NotificationManager.Instance.PostCommand(NoticeCommand.PlayerDie);
                    NotificationManager.Instance.PostNotification(ENotificationInfo.PlayerDie, ret.killerId);
                }
                DieMotionCommand dieMotionCommand = new DieMotionCommand();
                // The die motion uses the actor's current client position; the message provides no
                // position.
                dieMotionCommand.pos = actor.Pos;
                actor.EnqueueCommand(dieMotionCommand);
            }
            SyncActorDieRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncActorReliveRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncActorReliveRsp)
            {
                return;
            }

            AsynOnReceiveSyncActorReliveRsp(protoID, content);
        }

        /// <summary>
        /// Revives an actor at the position and facing sent by the server; for the controlled
        /// actor, local revive work runs first.
        /// </summary>
        private void AsynOnReceiveSyncActorReliveRsp(int protoID, byte[] content)
        {
            SyncActorReliveRsp ret = ProtobufTool.PDeserialize<SyncActorReliveRsp>(content);
            uint actorGuid = ret.uid;
            Vector3 pos = ProtobufTool.ChangePVector3ToVector3(ret.pos);
            Vector3 dir = ProtobufTool.ChangePVector3ToVector3(ret.dir);

            Actor actor = ActorManager.Instance.GetActorByUID(actorGuid);
            if (actor != null)
            {
                if (actor.IsUnderPlayControl)
                {
                    // DoOnRelive and the PlayerRelive command run before the relive motion is
                    // queued, so they see the actor before its relive motion has been played.
                    actor.DoOnRelive();
                    NotificationManager.Instance.PostCommand(NoticeCommand.PlayerRelive);
                }
                // Every found actor gets this motion, controlled or not, at the message's pos and
                // dir rather than its current position.
                ReliveMotionCommand reliveMotionCommand = new ReliveMotionCommand();
                reliveMotionCommand.basePos = pos;
                reliveMotionCommand.dir = dir;
                actor.EnqueueCommand(reliveMotionCommand);
            }
            SyncActorReliveRspDealer.OnRecycle(ret);
        }

        /// <summary>
        /// 消息回复 sync_actor_damage_rsp 5034
        /// </summary>
        /// <param name="protoID"></param>
        /// <param name="content"></param>
        private void OnReceiveSyncDamageRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncActorDamageRsp)
            {
                return;
            }

            AsynOnReceiveSyncDamageRsp(protoID, content);
        }

        /// <summary>
        /// Shows floating damage numbers. An entry whose uid is the main player shows as damage
        /// received; any other uid is looked up as the attacker and shows as damage cast at that
        /// attacker, offset from the player.
        /// </summary>
        private void AsynOnReceiveSyncDamageRsp(int protoID, byte[] content)
        {
            SyncActorDamageRsp ret = ProtobufTool.PDeserialize<SyncActorDamageRsp>(content);
            List<PActorDamageList> actorDamages = ret.actorDamages;

            // With no main player, the whole message is dropped and only recycled.
            Actor mainPlayer = ActorManager.Instance.Player;
            if (mainPlayer != null)
            {
                uint mainPlayerID = mainPlayer.GUID;
                for (int i = 0; i < actorDamages.Count; i++)
                {
                    PActorDamageList actorDamage = actorDamages[i];
                    uint uid = actorDamage.uid;
                    List<PActorDamageInfo> damageList = actorDamage.damageList;

                    for (int n = 0; n < damageList.Count; n++)
                    {
                        // Stays 0 when the entry has no skillId or the skill is not in the table,
                        // and 0 falls to the default case below.
                        uint skillType = 0;
                        PActorDamageInfo damageInfo = damageList[n];
                        if (damageInfo.skillIdSpecified)
                        {
                            int skillID = damageInfo.skillId;
                            SkillSumECont skillEcont = SkillTable.GetSkillSumByID(skillID);
                            if (null != skillEcont)
                            {
                                skillType = skillEcont.type;
                            }
                        }

                        int damage = damageInfo.damage;
                        int hurtType = damageInfo.damageType; 
                        if (null != mainPlayer)
                        {
                            if (mainPlayerID != uid)
                            {
                                Actor attacker = ActorManager.Instance.GetActorByUID(uid);
                                if (null != attacker)
                                {
                                    // Offset from the player to the attacker; e.g. attacker at
                                    // (5,0,3) and player at (2,0,1) give (3,0,2).
                                    Vector3 vDis = attacker.Pos - mainPlayer.Pos;
                                    switch(skillType)
                                    {
                                        //被动技能 龙将灵盾
                                        case 31:
                                        {
                                            var req = new FlyNumRequest(attacker, EFlyNumType.DamageFollowerCast,
                                                (EHurtType) hurtType, damage, vDis);
                                            FlynumManager.Instance.ShowFlyNum(req);
                                        }
                                            break;
                                        // Type 51 builds the same DamageFollowerCast request as
                                        // type 31.
                                        case 51:
                                        {
                                                var req = new FlyNumRequest(attacker, EFlyNumType.DamageFollowerCast,
                                                    (EHurtType) hurtType, damage, vDis);
                                                FlynumManager.Instance.ShowFlyNum(req);
                                            }
                                            break;
                                        // Every other skill type, including 0, shows as ordinary
                                        // cast damage.
                                        default:
                                        {
                                            var req = new FlyNumRequest(attacker, EFlyNumType.DamageCast,
                                                (EHurtType)hurtType, damage, vDis);
                                            FlynumManager.Instance.ShowFlyNum(req);
                                        }
                                            break;
                                    }
                                }

                            }
                            else
                            {
                                // Damage on the main player has no offset, and the main player is
                                // the anchor.
                                var req = new FlyNumRequest(mainPlayer, EFlyNumType.DamageReceive,
                                    (EHurtType) hurtType, damage, Vector3.zero);
                                FlynumManager.Instance.ShowFlyNum(req);
                            }
                        }
                    }
                }
            }
            SyncActorDamageRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncAddBuffRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncAddBuffRsp)
            {
                return;
            }

            AsynOnReceiveSyncAddBuffRsp(protoID, content);
        }

        /// <summary>
        /// Adds buffs per actor. A null list, an unknown uid or a null buff list is skipped, so one
        /// bad entry does not stop the others.
        /// </summary>
        private void AsynOnReceiveSyncAddBuffRsp(int protoID, byte[] content)
        {
            SyncAddBuffRsp ret = ProtobufTool.PDeserialize<SyncAddBuffRsp>(content);
            List<PFighterBuffList> addBuff = ret.addList;
            if (addBuff != null)
            {
                for (int i = 0; i < addBuff.Count; i++)
                {
                    PFighterBuffList buffList = addBuff[i];
                    uint uid = buffList.uid;
                    Actor actor = ActorManager.Instance.GetActorByUID(uid);
                    if (actor != null)
                    {
                        List<PBuffInfo> buffs = buffList.buffs;
                        if (buffs != null)
                        {
                            actor.AddBuff(buffs);
                        }
                    }
                }
            }
            SyncAddBuffRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncUpdateBuffRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncUpdateBuffRsp)
            {
                return;
            }

            AsynOnReceiveSyncUpdateBuffRsp(protoID, content);
        }

        /// <summary>
        /// Same walk as adding buffs, but each found actor's buff list is passed to UpdateBuff as
        /// it is, with no null check.
        /// </summary>
        private void AsynOnReceiveSyncUpdateBuffRsp(int protoID, byte[] content)
        {
            SyncUpdateBuffRsp ret = ProtobufTool.PDeserialize<SyncUpdateBuffRsp>(content);
            List<PFighterBuffList> updateBuffList = ret.updateList;
            if (updateBuffList != null)
            {
                for (int i = 0; i < updateBuffList.Count; i++)
                {
                    PFighterBuffList upDateBuff = updateBuffList[i];
                    uint uid = upDateBuff.uid;
                    Actor actor = ActorManager.Instance.GetActorByUID(uid);
                    if (actor != null)
                    {
                        List<PBuffInfo> buffs = upDateBuff.buffs;
                        actor.UpdateBuff(buffs);
                    }
                }
            }
            SyncUpdateBuffRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncDelBuffRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncDelBuffRsp)
            {
                return;
            }

            AsynOnReceiveSyncDelBuffRsp(protoID, content);
        }

        /// <summary>
        /// Removes buffs from every found actor named in delList; unlike the add and update
        /// handlers, it makes no OnRecycle call.
        /// </summary>
        private void AsynOnReceiveSyncDelBuffRsp(int protoID, byte[] content)
        {
            SyncDelBuffRsp ret = ProtobufTool.PDeserialize<SyncDelBuffRsp>(content);
            List<PDelBuff> delBuffList = ret.delList;
            if (delBuffList != null)
            {
                for (int i = 0; i < delBuffList.Count; i++)
                {
                    PDelBuff delBuff = delBuffList[i];
                    uint uid = delBuff.uid;
                    Actor actor = ActorManager.Instance.GetActorByUID(uid);
                    if (actor != null)
                    {
                        actor.RemoveBuff(delBuff.buffs);
                    }
                }
            }
        }

        private void OnReceiveActorPropRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncActorPropRsp)
            {
                return;
            }
            
            // In robot dungeons the message is dropped before decoding, so actor props stay as
            // they were for the whole dungeon.
            if(LevelManager.Instance.CurDupType == EdupTypeECont.Robot) {
                //机，器人副本不接收属性
                return;
            }
            AsynOnReceiveActorPropRsp(protoID, content);
        }

        /// <summary>
        /// Writes each entry's property set onto the matching actor's data; a missing uid is logged
        /// and the loop moves on to the next entry.
        /// </summary>
        private void AsynOnReceiveActorPropRsp(int protoID, byte[] content)
        {
            SyncActorPropRsp ret = ProtobufTool.PDeserialize<SyncActorPropRsp>(content);
            List<PActorPropUpdate> updateList = ret.updateList;
            if (updateList != null)
            {
                for (int i = 0; i < updateList.Count; i++)
                {
                    PActorPropUpdate updateActor = updateList[i];
                    uint uid = updateActor.uid;
                    PActorPropSet props = updateActor.props;
                    Actor actor = ActorManager.Instance.GetActorByUID(uid);
                    if (actor != null)
                    {
                        actor.ActData.SetActorPropValue(props);
                    }
                    else
                    {
                        CustomDebug.Log("id:" + uid + "找不到，无法同步属性·");
                    }
                }
            }
            SyncActorPropRspDealer.OnRecycle(ret);
        }

        private void OnReceiveSyncRushRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SyncRushRsp)
            {
                return;
            }

            AsynOnReceiveSyncRushRsp(protoID, content);
        }

        /// <summary>
        /// Queues a rush (dash) for an actor that is not controlled, built the same way as a move:
        /// start point plus offset, with the speed from the message.
        /// </summary>
        private void AsynOnReceiveSyncRushRsp(int protoID, byte[] content)
        {
            SyncRushRsp ret = ProtobufTool.PDeserialize<SyncRushRsp>(content);
            Vector3 pos = ProtobufTool.ChangePVector3ToVector3(ret.pos);
            Vector3 des = ProtobufTool.ChangePVector3ToVector3(ret.des);
            uint uid = ret.uid;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                // A controlled actor returns here at once, before the command is built and before
                // OnRecycle.
                if (actor.IsUnderPlayControl)
                {
                    return;
                }

                RushMotionCommand rushMotionCommand = new RushMotionCommand();
                rushMotionCommand.basePos = pos;
                rushMotionCommand.deltaPos = des - pos;
                // Speed is used as sent, with no division by 100, unlike the cast-skill dash
                // speed.
                rushMotionCommand.speed = ret.speed;
                actor.EnqueueCommand(rushMotionCommand);
            }
            else
            {
                // An unknown uid is logged as a warning; the message is still recycled.
                CustomDebug.LogWarning("角色找不到:" + uid);
            }
            SyncRushRspDealer.OnRecycle(ret);
        }

        private void OnReceivePickUpItemRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.PickUpItemRsp)
            {
                return;
            }

            AsynOnReceivePickUpItemRsp(protoID , content);
        }

        /// <summary>
        /// Reports a pickup result to the item's state control: error code 101 gives failure, and
        /// every other code, including an unset one (0), gives success.
        /// </summary>
        private void AsynOnReceivePickUpItemRsp(int protoID, byte[] content)
        {
            PickUpRsp ret = ProtobufTool.PDeserialize<PickUpRsp>(content);
            uint actorId = ret.uid;
            int errCode = 0;
            if (ret.errCodeSpecified)
            {
                errCode = ret.errCode;
            }
            {
                Actor actor = ActorManager.Instance.GetActorByUID(actorId);
                // The actor must have a state control; the cast that follows throws
                // InvalidCastException if it is not an ItemStateControl.
                if(actor != null && actor.ActStateControl != null)
                {
                    ItemStateControl itemState = (ItemStateControl)actor.ActStateControl;
                    if (errCode == 101)
                    {
                        itemState.PlayerPickRsp(false);
                    }
                    else
                    {
                        itemState.PlayerPickRsp(true);
                    }
                }
            }
            PickUpRspDealer.OnRecycle(ret);
        }


        private void OnReceivePkModeRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SetPkModeRsp)
            {
                return;
            }

            AsynOnReceivePkModeRsp(protoID, content);
        }

        /// <summary>
        /// Stores the PK mode from the server on the main player's data; with no player, the value
        /// is dropped.
        /// </summary>
        private void AsynOnReceivePkModeRsp(int protoID, byte[] content)
        {
            SetPkModeRsp ret = ProtobufTool.PDeserialize<SetPkModeRsp>(content);
            int pkMode = ret.pkMode;
            Actor mainPlayer = ActorManager.Instance.Player;
            if (mainPlayer != null)
            {
                mainPlayer.ActData.PKMode = pkMode;
            }
            SetPkModeRspDealer.OnRecycle(ret);
        }


        private void OnReceiveAddExpRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.AddExpRsp)
            {
                return;
            }

            AsynOnReceiveAddExpRsp(protoID, content);
        }

        /// <summary>
        /// Updates the player's level and experience, signals a level-up, shows the gain on screen
        /// and adds it to the auto-fight total while the AI button is active.
        /// </summary>
        private void AsynOnReceiveAddExpRsp(int protoID, byte[] content)
        {
            AddExpRsp ret = ProtobufTool.PDeserialize<AddExpRsp>(content);
            if (ret == null)
            {
                return;
            }
            int level = ret.level;
            long exp = ret.exp;
            long addExp = ret.addExp;
            int expRate = ret.expRate;
            float addRate = 0;
            // expRate comes in hundredths, e.g. 1250 gives 12.5f; with no rate, addRate stays 0
            // and no bonus is shown.
            if (ret.expRateSpecified)
            {
                addRate = (float)expRate / 100;
            }

            int oldLevel = UserDataManager.Instance.Level;
            // Level and Exp are written before the level-up command, so listeners read the new
            // values.
            UserDataManager.Instance.Level = level;
            UserDataManager.Instance.Exp = exp;

            
            // Only an increase counts; an equal or lower level from the server is stored but posts
            // nothing.
            if (oldLevel < level)
            {
                NotificationManager.Instance.PostCommand(NoticeCommand.PlayerLevelUp);
                AppsFlyerManager.Instance.OnLevelUp(oldLevel, level);
            }

            // A zero or negative addExp still updates level and experience above, but shows no
            // text and adds nothing to the total.
            if (addExp > 0)
            {
                string expContent = null;
                if (addRate > 0)
                {
                    // The bonus is rounded down to a whole number, e.g. addExp 500 at rate 1250
                    // reads as the prefix, then 500, then "(+12%)".
                    expContent = expText + addExp + "(+" + Mathf.FloorToInt(addRate) + "%)";
                }
                else
                {
                    expContent = expText + addExp;
                }
                ScreenTextManager.Instance.Show(EScreenTextType.EExp, expContent);
                Actor player = ActorManager.Instance.Player;
                if (player != null)
                {
                    PlayerAIAgent aIAgent = player.aiAgent as PlayerAIAgent;
                    if (aIAgent != null)
                    {
                        bool isActive = aIAgent.IsAIButtonActive;
                        // Only while the AI button is active does the gain go into the agent's
                        // running total.
                        if (isActive)
                        {
                            aIAgent.autoFightExpSum = aIAgent.autoFightExpSum + addExp;
                        }
                    }
                }
            }
            AddExpRspDealer.OnRecycle(ret);
        }

        private void OnReceiveTitleUpLevelRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.TitleUpLevelRsp)
            {
                return;
            }

            AsynOnReceiveTitleUpLevelRsp(protoID, content);
        }

        /// <summary>
        /// On success stores the new title id and posts PlayerTitleUp only when the id went up; on
        /// failure shows the error text.
        /// </summary>
        private void AsynOnReceiveTitleUpLevelRsp(int protoID, byte[] content)
        {
            TitleUpLevelRsp ret = ProtobufTool.PDeserialize<TitleUpLevelRsp>(content);
            int errCode = ret.errCode;
            if (errCode == 0)
            {
                int titleId = ret.titleId;
                int oldTitleId = UserDataManager.Instance.title;
                UserDataManager.Instance.title = titleId;
                if (oldTitleId < titleId)
                {
                    //称号等级提升
                    NotificationManager.Instance.PostCommand(NoticeCommand.PlayerTitleUp);
                }
            }
            else
            {
                // Error code to text id, then text id to string, via two table lookups; the string
                // is posted as notice type 40.
                uint tipId = ErrorTextTable.GetTextByID(errCode);
                string sText = TextTable.GetTextByID((int)tipId);
                StaticModuleFunc.PostNotice(40 , sText);
            }
            TitleUpLevelRspDealer.OnRecycle(ret);
        }

        private void OnReceiveNickNameChangeRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.OnNickNameChangeRsp)
            {
                return;
            }

            AsynOnReceiveNickNameChangeRsp(protoID, content);
        }

        private void AsynOnReceiveNickNameChangeRsp(int protoID, byte[] content)
        {
            // Stores the partner name every time, but posts the change command only if it differs;
            // string.Equals compares null safely, so null to a name counts as a change.
            OnNickNameChangeRsp ret = ProtobufTool.PDeserialize<OnNickNameChangeRsp>(content);
            string oldPartnerName = UserDataManager.Instance.PartnerName;
            UserDataManager.Instance.PartnerName = ret.nickName;
            if (!string.Equals(oldPartnerName, ret.nickName))
            {
                NotificationManager.Instance.PostCommand(NoticeCommand.PlayerPartnerNameChange);
            }
            OnNickNameChangeRspDealer.OnRecycle(ret);
        }

        private void OnReceiveChangeNameRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.ChangeNameRsp)
            {
                return;
            }

            AsynOnReceiveChangeNameRsp(protoID, content);
        }

        private void AsynOnReceiveChangeNameRsp(int protoID, byte[] content)
        {
            // errCode 0 stores nowName as the nickname and posts PlayerNameChange; any other code
            // shows the mapped error text, the same way as the title handler.
            ChangeNameRsp ret = ProtobufTool.PDeserialize<ChangeNameRsp>(content);
            int errCode = ret.errCode;
            if (errCode == 0)
            {
                string nickName = ret.nowName;
                UserDataManager.Instance.NickName = nickName;
                NotificationManager.Instance.PostCommand(NoticeCommand.PlayerNameChange);
            }
            else
            {
                uint tipId = ErrorTextTable.GetTextByID(errCode);
                string sText = TextTable.GetTextByID((int)tipId);
                StaticModuleFunc.PostNotice(40, sText);
            }
            ChangeNameRspDealer.OnRecycle(ret);
        }

        private void OnReceiveWeddingCheerAllRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.WeddingCheerAllRsp)
            {
                return;
            }

            AsynOnReceiveWeddingCheerAllRsp(protoID, content);
        }

        private void OnReceiveDupPropInitRsp(int protoID, byte[] content)
        {//副本属性初始化回包初始化副本雾气初始化次数
            // Not recycled after decoding, unlike most of the other handlers.
            if ((EProtocol)protoID != EProtocol.DupPropInitRsp)
            {
                return;
            }
            AsynOnReceiveDupPropInitRsp(protoID, content);
        }

        private void OnReceiveDupPropUpdateRsp(int protoID, byte[] content)
        {//副本属性更新
            if ((EProtocol)protoID != EProtocol.DupPropUpdateRsp)
            {
                return;
            }

            AsynOnReceiveDupPropUpdateRsp(protoID, content);
        }

        /// <summary>
        /// Maps the player's database id to an actor uid, then shows the cheer bubble with the
        /// given cheerId on that actor.
        /// </summary>
        private void AsynOnReceiveWeddingCheerAllRsp(int protoID, byte[] content)
        {
            WeddingCheerAllRsp ret = ProtobufTool.PDeserialize<WeddingCheerAllRsp>(content);
            uint actorId = ActorManager.Instance.GetActorIDByDBID(ret.playerId);
            Actor actor = ActorManager.Instance.GetActorByUID(actorId);
            if (actor != null)
            {
                actor.Bubble.Set(ret.cheerId);
            }

            WeddingCheerAllRspDealer.OnRecycle(ret);
        }

        /// <summary>
        /// 副本属性初始化回包初始化副本雾气初始化次数
        /// </summary>
        private void AsynOnReceiveDupPropInitRsp(int protoID, byte[] content)
        {
            // ret.prop is read straight away, so a message without prop throws
            // NullReferenceException here.
            DupPropInitRsp ret = ProtobufTool.PDeserialize<DupPropInitRsp>(content);
            List<PPlayCount> lpPPCont = ret.prop.playCount;
            // The play-count list is posted on DupPropCount for whatever listens to dungeon
            // counters. The update handler below posts on the same id.
            NotificationManager.Instance.PostNotification(ENotificationInfo.DupPropCount, lpPPCont);
        }
        /// <summary>
        /// 副本属性更新
        /// </summary>
        private void AsynOnReceiveDupPropUpdateRsp(int protoID, byte[] content)
        {
            // Posts on the same id as the init handler, so one listener handles both the first
            // list and later updates.
            DupPropUpdateRsp ret = ProtobufTool.PDeserialize<DupPropUpdateRsp>(content);
            List<PPlayCount> lpPPCont = ret.prop.playCount;
            NotificationManager.Instance.PostNotification(ENotificationInfo.DupPropCount, lpPPCont);
        }

        private void OnReceivePlaySpecialEffectRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.PlaySpecialEffectRsp)
            {
                return;
            }

            AsynOnReceivePlaySpecialEffectRsp(protoID, content);
        }

        /// <summary>
        /// A uid of 0 is taken to mean the database id has no actor in the scene, and the effect is
        /// skipped.
        /// </summary>
        private void AsynOnReceivePlaySpecialEffectRsp(int protoID, byte[] content)
        {
            PlaySpecialEffectRsp ret = ProtobufTool.PDeserialize<PlaySpecialEffectRsp>(content);
            uint actorId = ActorManager.Instance.GetActorIDByDBID(ret.playerId);
            if (actorId != 0)
            {
                Actor actor = ActorManager.Instance.GetActorByUID(actorId);
                if (actor != null)
                {
                    actor.OnChangeSceneFxState(ret.effId);
                }
            }
        }

        private void OnReceiveWeddingInfoRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.GetWeddingInfoRsp)
            {
                return;
            }

            // Decodes here, with no Asyn step: the wedding info is stored on StoryManager before
            // the notification goes out, so listeners can read either one.
            GetWeddingInfoRsp ret = ProtobufTool.PDeserialize<GetWeddingInfoRsp>(content);
            WeddingEle weddingInfo = ret.weddingInfo;
            StoryManager.Instance.StoryActorInfo = weddingInfo;
            NotificationManager.Instance.PostNotification(ENotificationInfo.StoryOverHeadHead, weddingInfo);
        }

        private void OnReceiveSkillCdRsp(int protoID, byte[] content)
        {
            if ((EProtocol)protoID != EProtocol.SkillCdRsp)
            {
                return;
            }

            // Passes the server cooldown list to the player's skill manager; a null list returns
            // before OnRecycle.
            SkillCdRsp ret = ProtobufTool.PDeserialize<SkillCdRsp>(content);
            List<PSkillCd> cdList = ret.cdList;
            if (cdList == null)
            {
                return;
            }
            SkillsOnPlayerManager.Instance.SetCDFromSrv(cdList);
            SkillCdRspDealer.OnRecycle(ret);
        }

        /// <summary>
        /// MountID -1 means dismount; any other value means mount. Both need the entity to exist
        /// and a state control.
        /// </summary>
        private void ActorMountStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null && actor.IsEntityCreated)
            {
                int mount = actor.ActData.MountID;
                ActorStateControl stateControl = actor.ActStateControl;
                if (stateControl != null)
                {
                    if (mount == -1)
                    {
                        stateControl.LeaveRide();
                    }
                    else
                    {
                        stateControl.GetOnRide();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the actor to update its dizzy state; the uid may be any actor, not only the player.
        /// </summary>
        private void DizzyStateStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                actor.ChangeDizzyState();
            }
        }

        /// <summary>
        /// Acts only when the uid is the main player's: a showRedname of 1 opens a one-button
        /// message box with no callback; other values do nothing.
        /// </summary>
        private void RedNameStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor player = ActorManager.Instance.Player;

            if (player != null && player.GUID == uid)
            {                
                ActorData actorData = player.ActData;
                if (actorData.showRedname == 1)
                {
                    ShowMsgBoxReq req = new ShowMsgBoxReq();
                    req.content = TextTable.GetTextByID(7056);//你涉嫌引起自身PK值上升，请你注意。
                    req.okBtnText = TextTable.GetTextByID(7058);
                    req.title = TextTable.GetTextByID(7057);
                    req.clickCallback = null;
                    req.buttonCount = 1;
                    MsgBoxManager.Instance.ShowMsgBox(req);
                }
            }
        }

        private void FowingLightChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null && actor.IsEntityCreated)
            {
                // An id of -1 leaves the colour as it is; an id not in the table sets a fully
                // transparent black.
                int id = actor.ActData.FowingLightId;
                ActorStateControl stateControl = actor.ActStateControl;
                if (stateControl != null && id != -1)
                {
                    FowingLightECont econt = FowingLightTable.GetFowingLightByID(id);
                    if (econt != null)
                    {
                        // Table channels run from 0 to 255 and are scaled to Unity's 0..1 range,
                        // e.g. 255 gives 1.0 and 128 gives about 0.502.
                        stateControl.SetWaveColor(new Color((float)econt.valueR / 255, (float)econt.valueG / 255, (float)econt.valueB / 255,(float)econt.valueA / 255));
                    }
                    else
                    {
                        stateControl.SetWaveColor(new Color(0,0,0,0));
                    }
                }
            }
        }

        /// <summary>
        /// Fantasy, morph and type-id changes each pass straight to one Actor method, with no
        /// entity-created check.
        /// </summary>
        private void FantasyChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (null != actor)
            {
                actor.OnChangeFantasyState();
            }
        }

        private void MorphChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                actor.MorphChange(); 
            }
        }
        
        /// <summary>
        /// A type-id change calls ChangeEntity on the actor.
        /// </summary>
        private void ActorTypeIDChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (null != actor)
            {
                actor.ChangeEntity();
            }
        }

        /// <summary>
        /// FollowerID -1 hides the follower; any other value shows it.
        /// </summary>
        private void ActorFollowerStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                int followerID = actor.ActData.FollowerID;
                if (followerID == -1)
                {
                    actor.ChangeFollowerState(false);
                }
                else
                {
                    actor.ChangeFollowerState(true);
                }
            }
        }

        /// <summary>
        /// Unlike the follower check, both -1 and 0 mean no escort here.
        /// </summary>
        private void ActorEscortStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                int escortid = actor.ActData.EscortID;
                if (escortid == -1 || escortid == 0)
                {
                    actor.ChangeEscortState(false);
                }
                else
                {
                    actor.ChangeEscortState(true);
                }
            }
        }
        
        //婴儿
        private void ActorBabyStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                //婴儿戴在父母身上
                //服务端创建的时候grouptype为父母的id，0开始
                int id = actor.ActData.BabyId;
                // For the controlled actor the baby id comes from UserDataManager, not from the
                // actor's data; -1 and 0 both mean no baby, and the second argument is false in
                // both calls.
                if(actor.IsUnderPlayControl) {
                    id = UserDataManager.Instance.BabyId;
                }
                if (id == -1 || id == 0)
                {
                    actor.ChangeBabyState(false, false);
                }
                else
                {
                    actor.ChangeBabyState(true, false);
                }
            }
        }

        /// <summary>
        /// A pet id of -1 removes the pet; otherwise the pet entity is rebuilt unless auto-pickup
        /// handling has already swapped it in place.
        /// </summary>
        private void PetStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                int petId = actor.ActData.PetEntityID;
                //-1代表没有宠物
                if (petId == -1)
                {
                    actor.ChangePetState(false);
                }
                else
                {
                    //判断自动拾取是否开启
                    bool petPickBefore =  LevelManager.Instance.AutoPickForbit;
                    //默认为没开启自动拾取
                    bool isChangePet = true;
                    // When CheckAndUpdateAutoPickPet returns true, isChangePet becomes false and
                    // ChangePetState is skipped; in every other case the pet is rebuilt.
                    if (true == petPickBefore){
                        //若自动拾取开启了，判断是否改组成自动拾取
                        if(actor.CheckAndUpdateAutoPickPet()){
                            //若改变了组成自动拾取宠物，则不重新创建实体
                            isChangePet = false;
                        }
                    }
                    if(true == isChangePet)
                    {
                        actor.ChangePetState(true);
                    }
                }

            }
        }

        /// <summary>
        /// Head, body and weapon parts are rebuilt only once the actor's entity exists; earlier
        /// notifications are ignored.
        /// </summary>
        private void ActorHeadOrBodyOrWeaponStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
           
            if (actor != null&&actor.IsEntityCreated)
            {
                actor.ChangePart();
            }
        }

        /// <summary>
        /// Footprints are changed without the entity-created check that wings and parts require.
        /// </summary>
        private void ActorFootPrintStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                actor.ChangeFootPrintState();
            }
        }

        private void ActorWingStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null && actor.IsEntityCreated)
            {
                actor.ChangeWing();
            }
        }
        
        /// <summary>
        /// Shared by five notification ids; they differ only in which value changed, and each one
        /// leads to the same name redraw.
        /// </summary>
        private void ActorTitleAndNameChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                HUDManager.Instance.ResetShowHUDName(actor);
            }
        }
        
        /// <summary>
        /// content must be a boxed bool, or the cast throws; turning auto-fight off also sets the
        /// stored sum to 0.
        /// </summary>
        private void AutoFightChange(int messageID, object content)
        {
            bAutoFight = (bool)content;
            if (bAutoFight == false)
            {
                autoFightExpSum = 0;
            }
        }

        /// <summary>
        /// Sets the player's full flags from the command string; with no player, the command is
        /// dropped, and a string matching none of the four changes nothing.
        /// </summary>
        private void PlayerBagStateChange(string command)
        {
            Actor player = ActorManager.Instance.Player;
            if (player == null)
            {
                return;
            }
            if (command == NoticeCommand.BAG_FULL)
            {
                player.IsBagFull = true;
            }
            else if (command == NoticeCommand.TEMPBAG_FULL)
            {
                player.IsTempBagFull = true;
            }
            else if (command == NoticeCommand.BAG_FULL_CLOSE)
            {
                player.IsBagFull = false;
            }
            else if (command == NoticeCommand.TEMPBAG_FULL_CLOSE)
            {
                player.IsTempBagFull = false;
            }
        }

        /// <summary>
        /// Honour changes redraw the actor's HUD name, the same way title changes do.
        /// </summary>
        private void ActorHonorChanage(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                HUDManager.Instance.ResetShowHUDName(actor);
            }
        }

        /// <summary>
        /// Marriage changes also only redraw the HUD name.
        /// </summary>
        private void MarryStateChange(int messageID, object content)
        {
            uint uid = (uint)content;
            Actor actor = ActorManager.Instance.GetActorByUID(uid);
            if (actor != null)
            {
                HUDManager.Instance.ResetShowHUDName(actor);
            }
        }

        /// <summary>
        /// 装备守护状态变化
        /// </summary>
        /// <param name="name"></param>
        private void EquipGuardUpdate(string name)
        {
            // Walks player, then pet, then the pet's AI agent, and asks it to refresh its pickup
            // state; a missing player, pet or agent stops the walk with no effect.
            Actor player = ActorManager.Instance.Player;

            if (player != null)
            {
                Actor pet = player.pet;
                if (pet != null)
                {
                    AIAgent petAI = pet.aiAgent;
                    if (petAI != null)
                    {
                        // Uses an "as" cast, which in C# gives null rather than throwing when the
                        // agent is not a PetAIAgent.
                        PetAIAgent petPickAI = petAI as PetAIAgent;
                        petPickAI.UpdatePickState();
                    }
                }
            }
        }
    }
}
