/*
 * Drives the local player's automatic and manual combat. The constructor collects skill IDs, wires
 * them into a PlayerAIMachine and a SkillCost cooldown tracker, and subscribes to death, relive
 * and experience-reset notifications. OnProcess runs each tick: it tracks state changes for
 * mounting, sends ride or dismount requests, then updates the machine with whether the AI is
 * active or briefly interrupted. Direct skill requests resolve a group ID, check its cooldown and
 * target needs, and fire through the actor's state control. Move and rush callbacks set by the
 * caller receive computed offset vectors, and ResetSkill clears the pending skill and distance
 * phase.
 */
using static EVVONEX.Core.GMComp;
using EVVONEX.UI;
using UnityEngine;
using System.Collections.Generic;
using CusProtobuf;
using EVVONEX.Net;
namespace EVVONEX.Core
{
    public class PlayerAIAgent : AIAgent
    {
        /// <summary>
        /// Upper bound on the skill slots probed by GetAllSkillIDsOnActor.
        /// </summary>
        const int maxTry = 20;

        BaseDelegate<int, int> useSkillCallback;
        BaseDelegate<Vector3, Vector3> moveCallback;
        BaseDelegate<Vector3, Vector3> rushCallback;

        SkillCost skillCost;

        SkillSumECont toPlaySkillInfo;

        /// <summary>
        /// These ranges are recomputed per skill as cast distance, or rush start distance, plus the
        /// target's radius.
        /// </summary>
        float rushMaxDis = Config.RushStartDis;
        float rushEndDis = Config.RushStartDis;
        float attackMaxDis = 3f;

        Actor player;
        

        ActorStateControl actorStateControl;

        Actor target;

        Actor toPickItem;

        Vector3 moveTargetPos;

        /// <summary>
        /// Tolerance used to overshoot move and rush ends slightly, and to ignore repeated move
        /// targets closer than this.
        /// </summary>
        const float errorValue = 0.1f;

        float lastUpdateTime;
        /// <summary>
        /// Seconds that must pass after a state change before a mount request can be sent.
        /// </summary>
        const float delayRideTime = 1.5f;

        /// <summary>
        /// Distance phase of the current skill attempt; None means no approach has begun.
        /// </summary>
        EDisType currentDisType = EDisType.None;

        float lastBreakTime;

        /// <summary>
        /// Time after which a mount request is allowed; it is pushed back on every state change.
        /// </summary>
        float toStartRideTime;
        ECharactorStateECont charactorState;

        public PlayerAIAgent(Actor actor)
        {
            // Created first because the skill and callback setters forward to it.
            playerAIMachine = new PlayerAIMachine();
            playerAIMachine.Init(actor);

            // -1 marks a mount state not yet known; 0 and 1 are set after dismount and mount
            // requests.
            serverOnRide = -1;
            currentDisType = EDisType.None;

            NotificationManager.Instance.AddCommandListener(NoticeCommand.PlayerDie, PlayerDie, EListenerPriority.Low);
            NotificationManager.Instance.AddCommandListener(NoticeCommand.PlayerRelive, PlayerRelive, EListenerPriority.
                Low);

            NotificationManager.Instance.AddCommandListener(NoticeCommand.RESETAUTOFIGHTEXP, OnResetAutoFightExp, EListenerPriority.Low);

            isAIActive = false;
            player = actor;
            actorStateControl = player.ActStateControl;
            skillCost = new SkillCost();
            allSkillsOnActor = GetAllSkillIDsOnActor();

            List<int> skillUnlocked =  SkillsOnPlayerManager.Instance.AiCanUsedSkillsUnlocked;
            playerAIMachine.SetAISkillArray(allSkillsOnActor);
            playerAIMachine.SetSkillCost(skillCost);

            manualSkillIDArray = GetManualIDArray();

            // Panel slot 0 is overwritten with the actor's first probed skill ID, so
            // IsIndexHasSkill and the CD queries see that slot as filled.
            if (allSkillsOnActor != null && allSkillsOnActor.Count > 0 && manualSkillIDArray != null && manualSkillIDArray.Length > 0)
            {
                manualSkillIDArray[0] = allSkillsOnActor[0];
            }

            skillCost.Init(allSkillsOnActor);

            // Only a player-controlled actor seeds its cooldowns from the server's record.
            if(actor.IsUnderPlayControl)
                TryGetCDInfoFromSev();
        }

        int[] manualSkillIDArray;
        List<int> allSkillsOnActor;


        int serverOnRide;

        public int ServerOnRide
        {
            get { return serverOnRide; }
            set
            {
                serverOnRide = value;
            }
        }

        public long autoFightExpSum { get; set; }

        public EAIState CurrentState
        {
            get
            {
                if (playerAIMachine != null)
                {
                    return playerAIMachine.CurrentState;
                }
                return EAIState.Max;
            }
        }



        void TryGetCDInfoFromSev()
        {
            List<SkillCD> cdInfos = SkillsOnPlayerManager.Instance.GetCDFromSrv();
            // A null list leaves all cooldowns as initialised.
            if (cdInfos == null) return;

            for (int i = 0; i < cdInfos.Count; i++)
            {
                SkillCD info = cdInfos[i];
                SetSkillID(info.skillID, info.cdTime);
            }
        }

        public uint SkillTarget
        {
            get
            {
                if (playerAIMachine != null)
                {
                    return playerAIMachine.SkillTarget;
                }
                return 0u;
            }
        }

        public void SetSkillID(int id, long canUseSkillTimeStamp)
        {
            if (skillCost != null)
            {
                skillCost.SetSkillCDFromSrv(id, canUseSkillTimeStamp);
            }
        }

        public void ClearSkillCD()
        {
            if (skillCost != null)
            {
                skillCost.ClearCD();
            }
        }

        public void AiTriggerSkill(int groupIndex, int skillIndex)
        {
            if (playerAIMachine != null)
            {
                playerAIMachine.AiTriggerSkill(groupIndex, skillIndex);
            }
        }

        /// <summary>
        /// Probes slots 0 to 19 and stops at the first slot without a positive ID, then appends
        /// extra IDs from the actor table that are not yet listed. Example: slots give 101, 102,
        /// then 0, and the table gives 102 and 205, so the result is 101, 102, 205. An empty result
        /// becomes null.
        /// </summary>
        List<int> GetAllSkillIDsOnActor()
        {
            List<int> allSkills = new List<int>();
            for (int i = 0; i < maxTry; i++)
            {
                int skillID = GetSkillGroupIDByIndex(i);
                if (skillID > 0)
                {
                    allSkills.Add(skillID);
                }
                else
                {
                    break;
                }
            }

            uint entityID = player.EntityID;

            List<int> extIds = ActorTable.GetExtIdByEntityID(entityID);
            if (extIds != null)
            {
                for (int i = 0; i < extIds.Count; i++)
                {
                    int extID = extIds[i];
                    if (!allSkills.Contains(extID))
                        allSkills.Add(extID);
                }
            }


            if (allSkills.Count > 0)
                return allSkills;
            return null;
        }

        int GetSkillGroupIDByIndex(int tryUseSkillIndex)
        {
            // -1 ends the probe loop when no state control exists.
            if (actorStateControl == null) return -1;

            int skillID = actorStateControl.GetSkillID(tryUseSkillIndex);
            
            return skillID;
        }

        int[] GetManualIDArray()
        {
            if (player.IsUnderPlayControl)
            {
                int[] manualIDs = SkillsOnPlayerManager.Instance.AllManualSkillIDS;
                return manualIDs;
            }

            return null;

        }

        void PlayerDie(string command)
        {
            ResetSkill();
        }

        void OnResetAutoFightExp(string command)
        {
            autoFightExpSum = 0;
        }

        void PlayerRelive(string command)
        {
            ResetSkill();
            serverOnRide = 0;
        }

        /// <summary>
        /// True only while the AI toggle is on, more than one second has passed since the last
        /// Interrupt, and no jump-point travel is running.
        /// </summary>
        public bool IsAIActive
        {
            get
            {
                if (isAIActive && Time.time - lastBreakTime > 1f && !JumpPointManager.Instance.IsJumping)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// True within 0.25 seconds of an Interrupt or during a jump. Between 0.25 and 1 second
        /// after an Interrupt, both this and IsAIActive are false, so the machine sees the AI as
        /// neither active nor interrupted.
        /// </summary>
        bool IsAIBeInterrupt
        {
            get
            {
                if (Time.time - lastBreakTime < actionAfterMove || JumpPointManager.Instance.IsJumping)
                {
                    return true;
                }
                return false;
            }
        }

          public bool IsAIButtonActive
        {
            get
            {
                return isAIActive;
            }
        }

        const float pauseTime = 1f;

        const float actionAfterMove = .25f;

        bool isAIActive = false;

        /// <summary>
        /// force reapplies the current state, which posts the change notification and resets again.
        /// Turning the AI on stops jump-point travel; turning it off returns the camera to follow
        /// mode and halts a moving or idle player at its position.
        /// </summary>
        public void ChangeAIState(bool state, bool force = false)
        {
            if (isAIActive != state || force)
            {
                isAIActive = state;
                NotificationManager.Instance.PostNotification(ENotificationInfo.AutoFightChange, isAIActive);
                if (state)
                {
                    TryStopNavMission();
                }
                else
                {
                    CamManager.Instance.ChangeCamMode(ECamType.Follow);
                    StopPlayer();
                }
                ResetSkill();
                if (playerAIMachine != null)
                {
                    playerAIMachine.SetAIActive(isAIActive);
                }
            }
        }


        void StopPlayer()
        {
            if (player != null && actorStateControl != null)
            {
                // Only move and idle states are stopped; a skill or any other state carries on.
                if (actorStateControl.currentState == ECharactorStateECont.MoveState || actorStateControl.currentState == ECharactorStateECont.IdleState)
                {
                    StopMotionCommand cmd = new StopMotionCommand();
                    cmd.idlePos = player.Pos;
                    cmd.faceDir = player.ToFaceDir;
                    player.EnqueueCommand(cmd);
                }
            }
        }

        void TryStopNavMission()
        {
            JumpPointManager.Instance.Stop();
        }

        /// <summary>
        /// Clears any pending AI skill before checking the panel. Panel 0 sends group 0 to the
        /// machine, and other panels send their stored group ID. An empty panel, or an index past
        /// the end of the array, returns false.
        /// </summary>
        public bool TryManualUseSkill(int panelIndex)
        {
            OnBeforeManualSkill();
            if (player == null)
            {
                return false;
            }


            if (!IsIndexHasSkill(panelIndex))
            {
                return false;
            }

            if (playerAIMachine != null)
            {

                int groupID = 0;
                if (panelIndex == 0)
                {
                    groupID = 0;
                }
                else
                {
                    groupID = manualSkillIDArray[panelIndex];
                }

                bool ret = playerAIMachine.OnPressSkillButton(groupID);
                return ret;

            }
            return false;
        }

        PlayerAIMachine playerAIMachine;

        public void AddWayPoint(Vector3 pos)
        {
            playerAIMachine.AddWayPoint(pos);
        }



        /// <summary>
        /// Returns -1 when there is no player or the panel is empty; otherwise returns the
        /// tracker's remaining cooldown for that panel's group.
        /// </summary>
        public float GetRemainCDOnPanel(int index)
        {
            if (player == null)
            {
                return -1;
            }

            if (!IsIndexHasSkill(index))
            {
                return -1;
            }

            int groupID = manualSkillIDArray[index];

            return skillCost.GetRemainCD(groupID);
        }


        /// <summary>
        /// A panel holds a skill when the array exists, the index is below its length and its ID is
        /// not 0.
        /// </summary>
        bool IsIndexHasSkill(int index)
        {
            if (manualSkillIDArray == null)
            {
                return false;
            }

            if (index >= manualSkillIDArray.Length)
            {
                return false;
            }

            int groupID = manualSkillIDArray[index];
            if (groupID == 0)
            {
                return false;
            }
            return true;
        }

        public float GetMaxCD(int index)
        {
            if (player == null)
            {
                return -1;
            }

            if (!IsIndexHasSkill(index))
            {
                return -1;
            }

            int groupID = manualSkillIDArray[index];

            return skillCost.GetMaxCD(groupID);
        }

        /// <summary>
        /// Refreshes the player, looks up the rush group for the player's type, and uses it only
        /// when the unlocked list contains it. A null unlocked list returns without doing anything.
        /// </summary>
        public void TryUseRushSkill()
        {
            ResetSkill();
            player = ActorManager.Instance.Player;

            if (player == null)
                return;

            uint playerTypeID = (uint)player.TypeID;

            int rushGroupID = SkillTable.GetRushGroupIDByEntityID(playerTypeID);

            int[] skillsCanUsed = SkillsOnPlayerManager.Instance.SkillsUnlocked;
            if (skillsCanUsed == null) return;

            bool rushSkillUnlocked = false;
            for (int i = 0; i < skillsCanUsed.Length; i++)
            {
                int skillIDOnPlayer = skillsCanUsed[i];

                if (skillIDOnPlayer == rushGroupID)
                {
                    rushSkillUnlocked = true;
                    break;
                }
            }

            if (!rushSkillUnlocked)
            {
                CustomDebug.Log.Invoke("不包含闪烁技能");
                return;
            }

            TryUseSkillByGroupID(rushGroupID);
        }

        /// <summary>
        /// Refreshes the player reference, rejects a group still on cooldown or without a summary
        /// entry, and records the current battle target on the player. needTarget then picks the
        /// path: 0 may attack without a target, 1 requires one and shows a warning otherwise, 2 and
        /// 3 return true without acting here, and any other value returns false.
        /// </summary>
        public bool TryUseSkillByGroupID(int groupID)
        {
            player = ActorManager.Instance.Player;
            if (player == null)
                return false;
            bool cdEnougth = skillCost.IsCDEnougth(groupID);
            
            if (!cdEnougth)
            {
                return false;
            }

            toPlaySkillInfo = SkillTable.GetSkillSumByID(groupID);

            if (toPlaySkillInfo == null) return false;
                
            uint NeedTarget = toPlaySkillInfo.needTarget;
            float skillDis = toPlaySkillInfo.castDist;

            target = BattleTargetManager.Instance.GetTarget();
            
            if (target != null)
            {
                player.SkillTarget = target.GUID;
            }


            if (NeedTarget == 0)
            {
                bool noTarget = DealNoNeedTarget(skillDis);
                return noTarget;
            }
            else if (NeedTarget == 1)
            {
                bool needTarget = DealNeedTarget(skillDis);

                if (!needTarget)
                {
                    WarningTextManager.Instance.Show(7023);
                }
                return needTarget;
            }
            else if (NeedTarget == 2 || NeedTarget == 3 )
            {
                if (player == null)
                {
                    return false;
                }
                return true;
            }

            return false;
        }


        /// <summary>
        /// With a positive cast distance and a target, the attack range becomes cast distance plus
        /// target radius; for example, 2.5 plus 0.5 gives 3. A monster target then triggers nothing
        /// here, while any other target, or a missing target or range, fires the skill at once. The
        /// result is always true.
        /// </summary>
        bool DealNoNeedTarget(float skillDis)
        {
            if (skillDis > 0 && target != null)
            {
                this.attackMaxDis = toPlaySkillInfo.castDist + target.ActData.Radius;
                rushEndDis = attackMaxDis;
                this.rushMaxDis = Config.RushStartDis + target.ActData.Radius;

                EActorType targetType = target.ActData.ActorType;

                if (targetType != EActorType.Monster)
                {
                    ActionByEDisType(EDisType.AttackDis);
                }
            }
            else
            {
                ActionByEDisType(EDisType.AttackDis);
            }
            return true;
        }

        /// <summary>
        /// Works like DealNoNeedTarget, but returns false when there is no target so the caller can
        /// show its warning.
        /// </summary>
        bool DealNeedTarget(float skillDis)
        {
            if (target == null)
            {
                return false;
            }

            if (skillDis > 0)
            {
                this.attackMaxDis = toPlaySkillInfo.castDist + target.ActData.Radius;
                rushEndDis = attackMaxDis;
                this.rushMaxDis = Config.RushStartDis + target.ActData.Radius;

                EActorType targetType = target.ActData.ActorType;

                if (targetType != EActorType.Monster)
                {
                    ActionByEDisType(EDisType.AttackDis);
                }
            }
            else
            {
                ActionByEDisType(EDisType.AttackDis);
            }

            return true;

        }

       

        public void TryChangeToPickState()
        {
            if (playerAIMachine != null)
            {
                playerAIMachine.TryChangeToPickState();
            }
        }

        /// <summary>
        /// Marks the interrupt time read by IsAIActive and IsAIBeInterrupt, drops the pending
        /// skill, and clears a manual-state target.
        /// </summary>
        public void Interrupt()
        {
            lastBreakTime = Time.time;
            ResetSkill();

            if (playerAIMachine != null)
            {
                playerAIMachine.ClearTargetIfUnderManualState();
            }
        }

        public override void ResetSkill()
        {
            // A zero moveTargetPos is what MoveToTarget reads as having no previous move target.
            moveTargetPos = Vector3.zero;
            toPlaySkillInfo = null;
            currentDisType = EDisType.None;
            playerAIMachine.Reset();
        }

        /// <summary>
        /// Clears the same fields as ResetSkill, but has the machine prepare for a manual press
        /// instead of doing a full reset.
        /// </summary>
        void OnBeforeManualSkill()
        {
            moveTargetPos = Vector3.zero;
            toPlaySkillInfo = null;
            currentDisType = EDisType.None;
            playerAIMachine.OnBeforeManualSkill();
        }

        public void ApplyCacheData()
        {
            // A zero position from the jump-point manager means nothing is queued.
            Vector3 todoPos = JumpPointManager.Instance.GetToDoPos();
            if (todoPos != Vector3.zero)
            {
                AddWayPoint(todoPos);
            }
        }

        int GetSkillGroupIndexByID(int tryUseSkillID)
        {
            if (actorStateControl == null) return -1;

            int skillID = actorStateControl.GetSkillIndex(tryUseSkillID);

            return skillID;
        }

        public void SetSkillCallback(BaseDelegate<int, int> useSkillCallback)
        {
            this.useSkillCallback = useSkillCallback;
            playerAIMachine.SetSkillCallback(useSkillCallback);
        }

        public void SetMoveCallback(BaseDelegate<Vector3, Vector3> moveCallback)
        {
            this.moveCallback = moveCallback;
            playerAIMachine.SetMoveCallback(moveCallback);

        }

        public void SetRushCallback(BaseDelegate<Vector3, Vector3> rushCallback)
        {
            this.rushCallback = rushCallback;
            playerAIMachine.SetRushCallback(rushCallback);
        }


        public override void OnProcess()
        {
            // Nothing runs while the player is dead; the ride checks come before the machine
            // update, so mounting follows the latest state.
            if (player.IsDead)
            {
                return;
            }
            UpdateActorState();
            CheckActorRiderState();
            if (playerAIMachine != null)
            {
                playerAIMachine.Update(IsAIActive, IsAIBeInterrupt);
            }
        }

        void UpdateActorState()
        {
            if (player != null && actorStateControl != null)
            {
                ECharactorStateECont curState = actorStateControl.currentState;

                // Every state change pushes the ride time 1.5 seconds ahead: entering move state
                // at time 10 allows a mount request from 11.5 if the player is still moving.
                if (curState != charactorState)
                {
                    toStartRideTime = Time.time + delayRideTime;
                    charactorState = curState;
                }
            }
        }

        /// <summary>
        /// Requires the ride function to be open and riding not forbidden by the level. When not
        /// mounted, staying in move state past toStartRideTime sends a mount request and sets
        /// serverOnRide to 1. When mounted, entering the death or skill state sends a dismount
        /// request and sets it to 0.
        /// </summary>
        void CheckActorRiderState()
        {
            bool hasRideSkill = FuncManager.Instance.IsOpened(301);
            if (!hasRideSkill)
            {
                return;
            }

            if (!AllowToRide())
            {
                return;
            }

            if (serverOnRide==0 || serverOnRide == -1)
            {
                if (charactorState == ECharactorStateECont.MoveState && Time.time >= toStartRideTime)
                {
                    RideMountReq req = new RideMountReq();
                    var reqdata = ProtobufTool.PSerialize(req);
                    PackageForSend send = new PackageForSend(EProtocol.RideMountReq, reqdata);
                    NetworkManager.Instance.SendMessageToServer(send);
                    serverOnRide = 1;
                }
            }
            else if (serverOnRide == 1 || serverOnRide == -1)
            {
                if (charactorState == ECharactorStateECont.DieState ||
                    charactorState == ECharactorStateECont.SkillState)
                {
                    DownMountReq req = new DownMountReq();
                    var reqdata = ProtobufTool.PSerialize(req);
                    PackageForSend send = new PackageForSend(EProtocol.DownMountReq, reqdata);
                    NetworkManager.Instance.SendMessageToServer(send);
                    serverOnRide = 0;
                }
            }
        }

        /// <summary>
        /// Sends a dismount request when LevelManager's DupGroup equals 4007 and the ride function
        /// is open and riding is allowed.
        /// </summary>
        public void CheckActorRiderStateInAnswerDupGroup()
        {
            bool hasRideSkill = FuncManager.Instance.IsOpened(301);
            if (!hasRideSkill)
            {
                return;
            }

            if (!AllowToRide())
            {
                return;
            }

            if (serverOnRide == 1 || serverOnRide == -1)
            {
                if (LevelManager.Instance.DupGroup == 4007)
                {
                    DownMountReq req = new DownMountReq();
                    var reqdata = ProtobufTool.PSerialize(req);
                    PackageForSend send = new PackageForSend(EProtocol.DownMountReq, reqdata);
                    NetworkManager.Instance.SendMessageToServer(send);
                    serverOnRide = 0;
                }
            }
        }

        bool AllowToRide()
        {
            bool forbitRider = LevelManager.Instance.RideForbit;
            if (forbitRider)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Allowed phase moves: AttackDis fires from None or RushDis; RushDis starts from None or
        /// MoveDis if the state control accepts move state for the rush group; MoveDis starts or
        /// repeats from None or MoveDis. Only rush and move record the new phase.
        /// </summary>
        void ActionByEDisType(EDisType disType)
        {
            switch (disType)
            {
                case EDisType.AttackDis:
                    {
                        if (currentDisType == EDisType.RushDis || currentDisType == EDisType.None)
                        {
                            UseSkillImmediately(this.toPlaySkillInfo);
                        }
                    }
                    break;
                case EDisType.RushDis:
                    {
                        if (currentDisType == EDisType.None || currentDisType == EDisType.MoveDis)
                        {
                            ActorStateControl ctrl = player.ActStateControl;
                            if (ctrl != null)
                            {
                                bool changeToMoveState = ctrl.CanChangeToState(ECharactorStateECont.MoveState, Config.rushGroupID);
                                
                                if (changeToMoveState)
                                {
                                    RushToTarget(target);
                                    currentDisType = disType;
                                }
                            }
                        }
                    }
                    break;
                case EDisType.MoveDis:
                    {
                        if (currentDisType == EDisType.None || currentDisType == EDisType.MoveDis)
                        {
                            MoveToTarget(target);
                            currentDisType = disType;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Does nothing until a skill callback is set; the skill fires by pressing the button index
        /// of the group whose ID matches the summary.
        /// </summary>
        void UseSkillImmediately(SkillSumECont skillSum)
        {
            if (useSkillCallback == null) return;

            if (actorStateControl != null && CanChangeToSkillState())
            {
                BaseStateHandler handler = actorStateControl.GetSkillHandler();
                

                if (handler != null)
                {
                    int groupID = (int)skillSum.id;
                    BaseGroup group = handler.GetGroupByID(groupID);

                    int groupIndex = group.GroupIndex;
                    actorStateControl.OnPlayerPressButtonDown(groupIndex);
                }
            }
        }

        bool CanChangeToSkillState()
        {
            if (actorStateControl == null) return false;

            // Being in skill state already counts as allowed, so a new skill can follow the
            // current one.
            if (actorStateControl.currentState == ECharactorStateECont.SkillState)
                return true;

            bool canChange = actorStateControl.CanChangeToState(ECharactorStateECont.SkillState);
            return canChange;
        }

        /// <summary>
        /// Maps a group index to its ID in allSkillsOnActor and loads the summary if none is
        /// pending. It then invokes the skill callback, charges the cooldown, and always resets; a
        /// negative index only resets.
        /// </summary>
        void UseSkill(int groupIndex, int skillIndex)
        {
            if (groupIndex > -1)
            {
                if (toPlaySkillInfo == null)
                {
                    int groupID = allSkillsOnActor[groupIndex];
                    toPlaySkillInfo = SkillTable.GetSkillSumByID(groupID);
                    if (toPlaySkillInfo == null)
                    {
                        ResetSkill();
                        return;
                    }

                }
                useSkillCallback(groupIndex, skillIndex);

                int skillID = allSkillsOnActor[groupIndex];
                skillCost.CostSkill(skillID);
            }

            ResetSkill();
        }

        /// <summary>
        /// Rushes along the line to the target and stops just inside attack range. Example: a
        /// target 10 away with attackMaxDis 3 gives a rush 7.1 long that ends 2.9 from the target.
        /// The end point is then clamped by the nav agent, and the offset is recomputed from it.
        /// </summary>
        void RushToTarget(Actor target)
        {
            if (rushCallback == null) return;
            Vector3 targetPos = target.Pos;
            Vector3 playerPos = player.Pos;
            float dis = Vector3.Distance(targetPos, playerPos);
            Vector3 dir = (targetPos - playerPos).normalized;
            Vector3 rushDir = dir * (dis - attackMaxDis + errorValue);

            Vector3 rushPos = playerPos + rushDir;
            rushPos = player.NavAgent.ClampPos(rushPos);
            rushDir = rushPos - playerPos;

            rushCallback(playerPos, rushDir);
        }

        /// <summary>
        /// Uses the same offset as the rush but stops at rushEndDis. The callback fires only for
        /// the first move, or when the new end lies at least 0.1 from the last one, so repeated
        /// ticks toward a still target send a single move.
        /// </summary>
        void MoveToTarget(Actor target)
        {
            if (moveCallback == null) return;

            Vector3 targetPos = target.Pos;
            Vector3 playerPos = player.Pos;
            float dis = Vector3.Distance(targetPos, playerPos);
            Vector3 dir = (targetPos - playerPos).normalized;
            Vector3 moveDir = dir * (dis - rushEndDis + errorValue);

            Vector3 moveEnd = playerPos + moveDir;
            float moveEndDis = Vector3.Distance(moveEnd, moveTargetPos);

            if (moveTargetPos == Vector3.zero || moveEndDis >= errorValue)
            {
                moveTargetPos = moveEnd;

                moveCallback(playerPos, moveDir);
            }

        }

        public override void OnDestroy()
        {
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.PlayerDie, PlayerDie);
            NotificationManager.Instance.RemoveCommandListener(NoticeCommand.PlayerRelive, PlayerRelive);
        }
    }
}
