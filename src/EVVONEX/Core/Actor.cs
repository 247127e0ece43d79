/*
 * Represents one in-game entity and ties its server-supplied ActorData to its scene object, motion
 * simulation, AI and per-actor dealers for buffs, footprints, fantasy and scene effects.
 * OnActorCreate builds the navigation agent and the dealers, and OnActorDestroy tears them down
 * and marks the actor destroyed, so dealer-backed calls such as AddBuff expect a full creation
 * first. Each frame the owner calls Update, which runs the simulation dealer on every call but
 * throttles the rest, then LateUpdate for AI late processing, weapon props and delayed state
 * updates. Follower, escort, baby and pet actors are spawned and removed through ActorManager,
 * with this actor's GUID passed as owner.
 */
using System.Collections.Generic;
using CusProtobuf;
using UnityEngine;

#region 模块信息
// 文件名:Actor.cs
// 文件功能描述:游戏角色基类
//   涵盖游戏中所有实体
#endregion

namespace EVVONEX.Core
{
    public class Actor
    {
        /// <summary>
        /// Becomes true only at the end of OnActorDestroy and is never reset, so IsDestroy reports
        /// a torn-down actor permanently.
        /// </summary>
        private bool isDestroy;
        /// <summary>
        /// Companion actors owned by this one; each Change*State method destroys the current
        /// instance before creating a replacement, so at most one of each exists.
        /// </summary>
        public Actor follower;
        public Actor escort;
        public Actor pet;
        public Actor baby;
        public ActorData ActData { get; set; }

        public GameObject ActEntity { get; set; }

        /// <summary>
        /// Main bag flag; combined with the temporary bag flag in IsBagsOrTempBagFull.
        /// </summary>
        private bool isBagFull;

        /// <summary>临时背包是否满了</summary>
        private bool isTempBagFull;

        private const string useTypeContent = "autopickup";

        public ActorSimDealer SimDealer { get; set; }

        public AIAgent aiAgent { get; set; }

        public GameObject InnerGO { get; set; }

        public SkinnedMeshRenderer Smr { get; set; }

        public ActorStateControl ActStateControl { get; set; }

        public Animator Ani { get; set; }

        public RCNavmeshAgent NavAgent { get; set; }

        public PropOnActor propOnAct { get; set; }

        public ActorKeyFrameQueue ActKeyFrameQueue { get; set; }

        public CircleShadow CirShadow { get; set; }

        public bool IsDead { get; set; }

        public BuffOnActor buffOnActor{ get; set; }

        public FootprintOnActor footprintOnActor { get; set; }

        public TransformTask transTask { get; set; }

        public bool IsDestroy
        {
            get { return isDestroy; }
        }

        public bool IsOnRider { get; set; }

        public ActorEntityCreater EntityCreater { get; set; }
        public bool HasServerCreateActorData { get; set; }
        public bool NeedDisplay { get; set; }
        public uint SkillTarget { get; set; }

        public bool IsBagFull
        {
            get { return isBagFull; }
            set { isBagFull = value; }
        }

        public bool IsTempBagFull
        {
            set { isTempBagFull = value; }
        }

        /// <summary>
        /// True when either the main bag or the temporary bag has been flagged full.
        /// </summary>
        public bool IsBagsOrTempBagFull
        {
            get
            {
                if (isTempBagFull || isBagFull) 
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Bag type values reported full; CheckBagFull searches it linearly, and null or empty
        /// means no bag is full.
        /// </summary>
        public int[] BagFullList { get; set; }

        /// <summary>
        /// Null until an entity GameObject is attached, so Pos and Rotation fall back to their
        /// cached fields in that case.
        /// </summary>
        public Transform Trans
        {
            get 
            {
                if (ActEntity != null)
                {
                    return ActEntity.transform;
                }
                return null;
            }
        }

        /// <summary>
        /// Cached position returned by Pos and used by the screen tests; it changes only through
        /// the Pos setter, not when the transform moves by other means.
        /// </summary>
        private Vector3 pos;
        private Quaternion rotation;

        private Vector3 todoPos;

        public uint GUID { get; set; }

        public int TypeID
        {
            get { return ActData.TypeID; }
        }

        public uint EntityID
        {
            get { return ActData.EntityID; }
        }

        public float Speed { get { return ActData.MoveSpeed; } }
        public float RushSpeed { get { return ActData.RushSpeed; } }

        public Vector3 Pos
        {
            get 
            { 
                return pos; 
            }

            // A zero vector is treated as "no position" and ignored entirely, so neither the
            // transform nor the cache changes; an actor therefore can never be placed exactly at
            // the world origin through this setter.
            set 
            {
                Vector3 po = value;
                if (po == Vector3.zero)
                {
                    return;
                }
                if (Trans != null)
                {
                    Trans.position = value;
                }
                this.pos = value;
            }
        }

        public Quaternion Rotation
        {
            // Prefers the live transform rotation when an entity exists, otherwise returns the
            // rotation last assigned through the setter.
            get
            {
                Quaternion ro = rotation;
                if (Trans != null)
                {
                    ro = Trans.rotation;
                }
                return ro;
            }

            set
            {
                // Writes through to the transform when present and always updates the cache, so
                // the value survives until an entity is created.
                if (Trans != null)
                {
                    Trans.rotation = value;
                }
                this.rotation = value;
            }
        }

        public Vector3 TodoPos
        {
            get { return todoPos; }
            set
            {
                todoPos = value;
            }
        }

        private Vector3 toFaceDir;

        public Vector3 ToFaceDir
        {
            get { return toFaceDir; }
            // Stored normalized; follower spawning uses it to step 2 units behind the actor, so a
            // zero vector leaves that offset at zero.
            set 
            {
                Vector3 dir = value;
                this.toFaceDir = dir.normalized;
            }
        }

        private Bubble bubble;

        /// <summary>
        /// Created on first access, so callers never receive null.
        /// </summary>
        public Bubble Bubble 
        {
            get
            {
                if (bubble == null)
                {
                    bubble = new Bubble();
                }
                return bubble;
            }
        }
        public bool IsEntityCreated { get; set; }
        public bool IsUnderPlayControl;
        public bool IsInMarryStory;

		/// <summary>
		/// Only the simulation dealer and key-frame queue are built here; navigation and the other
		/// dealers wait for OnActorCreate.
		/// </summary>
		public Actor(uint uid)
        {
            GUID = uid;
            this.isDestroy = false;
            this.IsDead = false;
            this.IsInMarryStory = false;
            NeedDisplay = true;
            this.SimDealer = new ActorSimDealer(this);
            this.ActKeyFrameQueue = new ActorKeyFrameQueue(this);
        }

        /// <summary>
        /// Click selection needs a created entity as well as a living actor, while tab selection
        /// only needs the actor alive.
        /// </summary>
        public bool CanBeClickSelected()
        {
            if (IsEntityCreated && !IsDead)
            {
                return true;
            }
            return false;
        }

        public bool CanBeTabSelected()
        {
            if (!IsDead)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Resets per-life state after revival: dismounts, shows the actor again and clears the
        /// skill target to 0.
        /// </summary>
        public void DoOnRelive()
        {
            IsOnRider = false;
            this.IsDead = false;
            NeedDisplay = true;
            IsInMarryStory = false;
            SkillTarget = 0;

        }

        /// <summary>
        /// False when the buff dealer has not been created, that is before a full OnActorCreate or
        /// after destruction.
        /// </summary>
        public bool IsUnderProtectAtNight()
        {
            if (buffOnActor == null)
            {
                return false;
            }
            bool isProtect = buffOnActor.ContainProtectBuff();
            if (isProtect)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Passing false only records that server data exists and skips navigation and dealer
        /// setup, leaving buff, footprint, fantasy and scene-effect calls with no dealer to act on.
        /// </summary>
        public void OnActorCreate(bool isFull=true)
        {
            this.HasServerCreateActorData = true;
            if (isFull)
            {
                SetNav();
                SetBuffDealer();
                SetFantasyDealer();
                SetFootprintDealer();
                SetSceneFxDealer();
            }
        }

        /// <summary>
        /// Clears companion IDs, navigation, each dealer and the simulation dealer before raising
        /// the destroyed flag; companion actor objects themselves are not destroyed here.
        /// </summary>
        public void OnActorDestroy()
        {
            this.HasServerCreateActorData = false;     
            RemoveFollower();
            RemovePet();
            RemoveEscort();
            RemoveBaby();
            RemoveNav();
            ClearBuffDealer();
            ClearFootprintDealer();
            ClearFantasyDealer();
            ClearSceneFxDealer();
            RemoveSimular();
            isDestroy = true;
        }

        /// <summary>
        /// Counts trying, loading and finished transformations as transformed; TryTransBack and any
        /// other state return false, as does a null task.
        /// </summary>
        public bool IsInTransState()
        {
            if(transTask != null)
            {
                if(transTask.state == TransformTask.ETransTaskState.TryTrans || 
                    transTask.state == TransformTask.ETransTaskState.Loading || 
                    transTask.state == TransformTask.ETransTaskState.TransFinish)
                {
                    return true;
                }
            }          
            return false;
        }

        /// <summary>
        /// Ignored unless the actor is under player control and its AI agent is a PlayerAIAgent.
        /// </summary>
        public void AICastSkill(int groupIndex, int skillIndex)
        {
            if (!IsUnderPlayControl)
            {
                return;
            }
            PlayerAIAgent palayerAI = aiAgent as PlayerAIAgent;
            if (palayerAI != null)
            {
                palayerAI.AiTriggerSkill(groupIndex, skillIndex);
            }
        }

        /// <summary>
        /// Positive IDs are reset to -1; zero or negative IDs are left as they are. The three
        /// methods below follow the same rule.
        /// </summary>
        private void RemoveFollower()
        {
            if(this.ActData.FollowerID>0)
            {
                this.ActData.FollowerID = -1;
            }
        }

        private void RemoveEscort()
        {
            if(this.ActData.EscortID>0)
            {
                this.ActData.EscortID = -1;
            }
        }
        private void RemoveBaby()
        {
            if(this.ActData.BabyId>0)
            {
                this.ActData.BabyId = -1;
            }
        }

        private void RemovePet()
        {
            if(this.ActData.PetEntityID>0)
            {
                this.ActData.PetEntityID = -1;
            }
        }

        /// <summary>
        /// Motion commands are dropped once RemoveSimular has cleared the dealer during
        /// destruction.
        /// </summary>
        public void SimulateCmd(IBaseMotionCommand cmd)
        {
            if (SimDealer != null)
            {
                SimDealer.DealCmd(cmd);
            }
        }

        /// <summary>
        /// 变身等属性的改变导致。
        /// </summary>
        public void ChangeEntity()
        {
            // Only online players are checked; when their entity ID changed, the scene entity is
            // destroyed and rebuilt through ActorManager, keeping the current player-control flag.
            if (ActData != null && ActData.ActorType == EActorType.OnLinePlayer)
            {
                OnLinePlayerData opd = ActData as OnLinePlayerData;
                if (opd.CheckIfEntityIDChange())
                {
                    ActorManager.Instance.DestroyEntity(this);
                    ActorManager.Instance.CreateEntity(this, IsUnderPlayControl);
                }
            }
        }

        /// <summary>
        /// The head and body models are swapped through the entity creator, and the main and
        /// off-hand weapons through the prop holder; each step is skipped when its component is
        /// absent.
        /// </summary>
        public void ChangePart()
        {
            string head = ActData.headName;
            string body = ActData.bodyName;
            string mainHand = ActData.mainHandName;
            string offHand = ActData.offHandName;
            if (EntityCreater != null)
            {
                EntityCreater.ChangeModel(head, body, null);
            }
            if (propOnAct != null)
            {
                propOnAct.ChangePorp(EPropInstanceType.MainWeapon, mainHand);
                propOnAct.ChangePorp(EPropInstanceType.SecondWeapon, offHand);
            }
        }
        
        /// <summary>
        /// 脚印状态发生变化。
        /// </summary>
        public void ChangeFootPrintState()
        {
            if (footprintOnActor != null)
            {
                footprintOnActor.ChangeFootPrintState();
            }
        }

        /// <summary>
        /// 翅膀发生变化
        /// </summary>
        public void ChangeWing()
        {
            // The wing is applied as a prop by its numeric ID, unlike the weapons, which are
            // applied by name.
            int wingID = ActData.wingID;
            if (propOnAct != null)
            {
                propOnAct.ChangePorp(EPropInstanceType.Wing, wingID);
            }
        }

        /// <summary>
        /// Update 
        /// </summary>
        public bool Update()
        {
            // Returns true only on the calls that ran the throttled work, letting the caller tell
            // full updates from skipped ones.
            float deltaTime = this.GetUpdateDT();
            if (SimDealer != null)
            {
                // 每帧更新
                this.SimDealer.Update();
            }

            // Throttle: with a 0.5 interval and last_update_time 10.0, a call at 10.3 returns
            // false (0.3 is not above 0.5) and one at 10.6 proceeds and stores 10.6. With interval
            // 0 any later time passes, but a second call with the same Time.time in one frame is
            // skipped because 0 > 0 is false.
            if (Time.time - last_update_time > deltaTime)
            {
                last_update_time = Time.time;
            }
            else
            {
                return false;
            }

            if (buffOnActor != null)
            {
                // buff更新
                this.buffOnActor.Update();
            }            

            if (footprintOnActor != null )
            {
                // 脚印更新
                this.footprintOnActor.Update();                
            }
            
            if (aiAgent != null)
            {
                // AI更新
                aiAgent.OnProcess();
            }

            if (ActKeyFrameQueue != null)
            {
                // 技能队列更新
                ActKeyFrameQueue.Update();
            }
            return true;
        }

        /// <summary>
        /// Time.time of the last call that passed the throttle; it starts at 0.
        /// </summary>
        private float last_update_time;

        /// <summary>
        /// 每帧在Update后的更新
        /// </summary>
        public void LateUpdate()
        {
            // Entity-dependent work follows; weapon effect props are updated only once the entity
            // exists.
            if (aiAgent != null)
            {
                // AI更新
                aiAgent.OnLateProcess();
            }

            // 武器特效挂载
            if (IsEntityCreated && propOnAct != null)
            {
                this.propOnAct.Update();
            }

            // The state controller takes precedence; the entity creator receives DelayUpdate only
            // when no state controller is attached.
            if (this.ActStateControl != null)
            {
                this.ActStateControl.DelayUpdate();
            }
            else if (EntityCreater != null)
            {
                this.EntityCreater.DelayUpdate();
            }
        }

        /// <summary>
        /// Player-controlled actors and actors with a created entity get full-rate updates; the
        /// rest, such as actors still waiting for an entity, update at most every 0.5 seconds.
        /// </summary>
        private float GetUpdateDT()
        {

            if (IsUnderPlayControl)
            {
                return 0.0f;
            }

            if (IsEntityCreated)
            {
                return 0.0f;
            }

            return 0.5f;
        }

        private int i;

        /// <summary>
        /// The command goes into the key-frame queue, which Update advances, unlike SimulateCmd,
        /// which hands it straight to the simulation dealer.
        /// </summary>
        public void EnqueueCommand(IBaseMotionCommand baseMotionCommand)
        {
            ActKeyFrameQueue.EnterKeyFrame(baseMotionCommand);
        }

        /// <summary>
        /// Tests the cached position against the screen rectangle widened on every side by
        /// Screen.height * (multi - 1). For example multi 1.2 on a 1920x1000 screen gives an offset
        /// of 200, accepting x in (-200, 2120) and y in (-200, 1200), bounds exclusive; multi below
        /// 1 shrinks the area instead.
        /// </summary>
        public bool IsInsideScreen(float multi = 1.0f)
        {
            Camera MainCamera = CamManager.Instance.MainCam;
            if (MainCamera == null)
            {
                return false;
            }
            Vector3 act_screen = MainCamera.WorldToScreenPoint(pos);
            float Y_offset = Screen.height * (multi - 1.0f);
            float X_left = -Y_offset;
            float X_right = Screen.width + Y_offset;
            float Y_down = -Y_offset;
            float Y_up = Screen.height + Y_offset;
            if (act_screen.x < X_right && act_screen.x > X_left && act_screen.y < Y_up && act_screen.y > Y_down)
            {
                return true;
            }
            return false;
        }

        public bool IsOverHeadInsideScreen(float multi=1.0f)
        {
            Camera MainCamera = CamManager.Instance.MainCam;
            if (MainCamera == null)
            {
                return false;
            }
            // Same test as IsInsideScreen but at the point ActData.Height above the cached
            // position, used where the area above the head matters.
            Vector3 act_screen_pox = pos + new Vector3(0.0f, ActData.Height, 0.0f);
            Vector3 act_screen = MainCamera.WorldToScreenPoint(act_screen_pox);
            float Y_offset = Screen.height * (multi - 1.0f);
            float X_left = -Y_offset;
            float X_right = Screen.width + Y_offset;
            float Y_down = -Y_offset;
            float Y_up = Screen.height + Y_offset;
            
            if (act_screen.x < X_right && act_screen.x > X_left && act_screen.y < Y_up && act_screen.y > Y_down)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断自动拾取
        /// </summary>
        public bool CheckAndUpdateAutoPickPet()
        {
            // Only the locally played online player qualifies, and the answer comes entirely from
            // the bag manager's HaveExpGuard flag; no actor state is changed.
            if (ActData.ActorType != EActorType.OnLinePlayer)
            {
                return false;
            }
            if (!ActData.IsPlayer)
            {
                return false;
            }
            return Singleton<BagManager>.Instance.HaveExpGuard;
        }

        public bool HasAutoPickPet()
        {
            // Reads the pet AI's auto-pick state; false when there is no pet or the pet has no AI
            // agent.
            if(this.pet != null && this.pet.aiAgent != null)
            {
                PetAIAgent petAI = this.pet.aiAgent as PetAIAgent;
                return petAI.IsAutoPickState;
            }
            return false;
        }

        /// <summary>
        /// Each Set*Dealer replaces any existing dealer with a new one and calls Init on it; they
        /// run only from a full OnActorCreate.
        /// </summary>
        private void SetBuffDealer()
        {
            buffOnActor = new BuffOnActor(this);
            buffOnActor.Init();
        }

        private void SetFootprintDealer()
        {
            footprintOnActor = new FootprintOnActor(this);
            footprintOnActor.Init();
        }

        /// <summary>
        /// Each Clear*Dealer calls Destroy on the dealer before releasing it, and it is safe to
        /// call when no dealer exists.
        /// </summary>
        private void ClearBuffDealer()
        {
            if (buffOnActor != null)
            {
                buffOnActor.Destroy();
            }
            buffOnActor = null;
        }

        private void ClearFootprintDealer()
        {
            if (footprintOnActor != null)
            {
                footprintOnActor.Destroy();
                footprintOnActor = null;
            }
        }

        public FantasyOnActor fantasyOnActor { get; set; }

        public SceneOnActor sceneOnActor { get; set; }

        private void SetFantasyDealer()
        {
            fantasyOnActor = new FantasyOnActor(this);
            fantasyOnActor.Init();
        }

        private void ClearFantasyDealer()
        {
            if (fantasyOnActor != null)
            {
                fantasyOnActor.Destroy();
            }
            fantasyOnActor = null;
        }

        private void SetSceneFxDealer()
        {
            this.sceneOnActor = new SceneOnActor(this);
            sceneOnActor.Init();
        }

        private void ClearSceneFxDealer()
        {
            if (sceneOnActor != null)
            {
                sceneOnActor.Destroy();
            }
            sceneOnActor = null;
        }

        /// <summary>
        /// The navigation agent is bound to this actor; RemoveNav calls its OnDestroy before
        /// dropping the reference.
        /// </summary>
        private void SetNav()
        {
            RCNavmeshAgent agent = new RCNavmeshAgent(this);
            this.NavAgent = agent;
        }

        private void RemoveNav()
        {
            RCNavmeshAgent agent = this.NavAgent;
            if (agent != null)
            {
                this.NavAgent.OnDestroy();
                this.NavAgent = null;
            }
        }

        private void RemoveSimular()
        {
            if (SimDealer != null)
            {
                SimDealer = null;
            }
        }

        /// <summary>
        /// The three buff methods forward directly to the buff dealer and need a prior full
        /// OnActorCreate.
        /// </summary>
        public void AddBuff(List<PBuffInfo> buffInfoList)
        {
            this.buffOnActor.AddBuff(buffInfoList);
        }

        public void UpdateBuff(List<PBuffInfo> buffInfoList)
        {
            this.buffOnActor.UpdateBuff(buffInfoList);
        }

        public void RemoveBuff(List<int> toRemoveBuff)
        {
            this.buffOnActor.RemoveBuff(toRemoveBuff);
        }

        public void MorphChange()
        {
            // A positive morph model ID starts a transformation to the configured entity along
            // with its sound and effect; zero or below requests a transformation back. Only the
            // player-controlled actor posts the matching notification.
            if(ActData.ChModel > 0)
            {
                MorphECont morphCfg = MorphTable.GetMorphConfigByID(ActData.ChModel);
                if(morphCfg != null)
                {
                    StartTrans(morphCfg.entityID);
                    PlayTransFXAndSound(morphCfg);
                    if (this.IsUnderPlayControl)
                    {
                        NotificationManager.Instance.PostCommand(NoticeCommand.MORPH_CHANGE_MODEL_MSG);
                    }                 
                }
            }
            else if(ActData.ChModel <=0 )
            {
                TransBack();
                if (this.IsUnderPlayControl)
                {
                    NotificationManager.Instance.PostCommand(NoticeCommand.MORPH_CHANGE_BACK_MSG);
                }
            }
        }

        /// <summary>
        /// 开始变身，设置变身task状态
        /// </summary>
        public void StartTrans(uint targetEntityID)
        {
            // The task is created lazily and reused; the state moves to TryTrans and ActorManager
            // is asked to act only when SetTargetID accepts the target.
            if(transTask == null)
            {
                transTask = new TransformTask();
            }
            bool isCanTrans = transTask.SetTargetID(targetEntityID);
            if(isCanTrans)
            {
                transTask.state = TransformTask.ETransTaskState.TryTrans;
                ActorManager.Instance.DealTransform(this);
            }
        }

        private void PlayTransFXAndSound(MorphECont morphConf)
        {
            if(morphConf == null)
            {
                return;
            }
            if(!string.IsNullOrEmpty(morphConf.sound))
            {
                AudioManager.Instance.PlaySound(morphConf.sound, 0, Pos);
            }
            // The visual effect is skipped when the effect setting is 0 or below; the sound plays
            // regardless, at the cached position.
            if (!string.IsNullOrEmpty(morphConf.specialeffects) && GameSetting.GetShowFX() > 0)
            {
                GameObject tempGO = EffectManager.Instance.CreateSkillEffect(morphConf.specialeffects, 0, 0, morphConf.specialeffectsTime);
                tempGO.transform.position = Pos;
            }
        }

        /// <summary>
        /// 请求取消变身
        /// </summary>
        public void TransBack()
        {
            // Nothing happens when no transformation task was ever created, since there is nothing
            // to revert.
            if(transTask != null)
            {
                bool isCanTrans = transTask.SetTargetID(0);
                if (isCanTrans)
                {
                    transTask.state = TransformTask.ETransTaskState.TryTransBack;
                    ActorManager.Instance.DealTransform(this);
                }
            }
        }

        /// <summary>
        /// Any existing follower is destroyed first, so calling with false simply removes it and
        /// calling with true replaces it.
        /// </summary>
        public void ChangeFollowerState(bool isActive)
        {
            if (follower != null)
            {
                ActorManager.Instance.DestroyActor(follower);
                follower = null;
            }
            if (isActive)
            {
                uint followerUID = ActorUIDCreator.GetFollowerID();
                // Pooled instances are taken from ClassLibrary when available, otherwise created,
                // and handed back through OnRecycle once the follower exists.
                PActorPropSet pActorPropSet = ClassLibrary.TryGetInstance(typeof(PActorPropSet)) as PActorPropSet;
                if (pActorPropSet == null)
                {
                    pActorPropSet = new PActorPropSet();
                }
                PMonsterProp pMonsterProp = ClassLibrary.TryGetInstance(typeof(PMonsterProp)) as PMonsterProp;
                if (pMonsterProp == null)
                {
                    pMonsterProp = new PMonsterProp();
                }
                pMonsterProp.monsterId = this.ActData.FollowerID;
                pActorPropSet.monsterProp = pMonsterProp;

                // Spawns 2 units behind the facing direction projected onto the navmesh; a zero
                // result is taken as a miss and triggers the fallback below.
                Vector3 MovableInitPosition = NavmeshManager.Instance.RayCastHitNavmesh(Pos - ToFaceDir * 2f);
                if(MovableInitPosition == Vector3.zero)
                {
                    // Fallback spawn 2 units from the actor along the direction derived from
                    // Rotation.y.
                    float yAngle = Rotation.y;
                    Vector3 movDir = FormatChangeTool.AngleToDir(yAngle);
                    MovableInitPosition = Pos + movDir * 2f;
                }

                follower = ActorManager.Instance.CreateFollower(followerUID, GUID, pActorPropSet, MovableInitPosition, Rotation.eulerAngles.y);

                CusProtobuf.PActorPropSetDealer.OnRecycle(pActorPropSet);
            }
        }

        public void OnChangeFantasyState()
        {
            if (fantasyOnActor != null)
            {
                fantasyOnActor.OnChangeFantasyState();
            }
        }

        public void OnChangeSceneFxState(int fxID)
        {
            if (this.sceneOnActor != null)
            {
                this.sceneOnActor.OnChangeSceneFxState(fxID);
            }
        }

        public void ChangeEscortState(bool isActive)
        {
            if (escort != null)
            {
                ActorManager.Instance.DestroyActor(escort);
                escort = null;
            }
            if (isActive)
            {
                uint followerUID = ActorUIDCreator.GetEscortID();
                PActorPropSet pActorPropSet = ClassLibrary.TryGetInstance(typeof(PActorPropSet)) as PActorPropSet;
                if (pActorPropSet == null)
                {
                    pActorPropSet = new PActorPropSet();
                }
                PMonsterProp pMonsterProp = ClassLibrary.TryGetInstance(typeof(PMonsterProp)) as PMonsterProp;
                if (pMonsterProp == null)
                {
                    pMonsterProp = new PMonsterProp();
                }
                pMonsterProp.monsterId = this.ActData.EscortID;
                pActorPropSet.monsterProp = pMonsterProp;

                Vector3 MovableInitPosition = NavmeshManager.Instance.RayCastHitNavmesh(Pos - ToFaceDir * 2f);
                if (MovableInitPosition == Vector3.zero)
                {
                    float yAngle = Rotation.y;
                    Vector3 movDir = FormatChangeTool.AngleToDir(yAngle);
                    MovableInitPosition = Pos + movDir * 2f;
                }

                escort = ActorManager.Instance.CreateEscort(followerUID, GUID, pActorPropSet, MovableInitPosition, Rotation.eulerAngles.y);
                CusProtobuf.PActorPropSetDealer.OnRecycle(pActorPropSet);
            }
        }

        /// <summary>
        /// Same flow as the follower, but the monster ID comes from ShowBabyId and the fallback
        /// direction is offset by 45 degrees.
        /// </summary>
        public void ChangeBabyState(bool isActive,bool isHide=false)
        {
            if (baby != null)
            {
                ActorManager.Instance.DestroyActor(baby);
                baby = null;
            }
            if (isActive)
            {
                uint followerUID = ActorUIDCreator.GetBabyID();
                PActorPropSet pActorPropSet = ClassLibrary.TryGetInstance(typeof(PActorPropSet)) as PActorPropSet;
                if (pActorPropSet == null)
                {
                    pActorPropSet = new PActorPropSet();
                }
                PMonsterProp pMonsterProp = ClassLibrary.TryGetInstance(typeof(PMonsterProp)) as PMonsterProp;
                if (pMonsterProp == null)
                {
                    pMonsterProp = new PMonsterProp();
                }
                pMonsterProp.monsterId = this.ActData.ShowBabyId;
                pActorPropSet.monsterProp = pMonsterProp;

                Vector3 MovableInitPosition = NavmeshManager.Instance.RayCastHitNavmesh(Pos - ToFaceDir * 2f);
                if (MovableInitPosition == Vector3.zero)
                {
                    float yAngle = Rotation.y + 45f;
                    Vector3 movDir = FormatChangeTool.AngleToDir(yAngle);
                    MovableInitPosition = Pos + movDir * 2f;
                }

                baby = ActorManager.Instance.CreateBaby(followerUID, GUID, pActorPropSet, MovableInitPosition, Rotation.eulerAngles.y);

                CusProtobuf.PActorPropSetDealer.OnRecycle(pActorPropSet);
            }
        }

        /// <summary>
        /// Syncs the dizzy buff to ActData.IsDizzy; nothing happens before the buff dealer exists.
        /// </summary>
        public void ChangeDizzyState()
        {
            if(buffOnActor == null)
            {
                return;
            }
            bool isDizzy = ActData.IsDizzy;
            if(isDizzy)
            {
                buffOnActor.AddDizzy();
            }
            else
            {
                buffOnActor.RemoveDizzy();
            }
        }

        /// <summary>
        /// Pets are created from the pet entity ID alone, without the pooled property set used for
        /// the other companions.
        /// </summary>
        public void ChangePetState(bool isActive)
        {
            if (pet != null)
            {
                ActorManager.Instance.DestroyActor(pet);
                pet = null;
            }
            if (isActive)
            {
                int petOriginID = ActData.PetEntityID;
                pet = ActorManager.Instance.CreatePet(GUID, petOriginID);
            }
        }

        /// <summary>
        /// Linear search; for example with BagFullList [2, 5], CheckBagFull(5) returns true and
        /// CheckBagFull(3) returns false.
        /// </summary>
        public bool CheckBagFull(int bagType)
        {
            if (this.BagFullList == null || this.BagFullList.Length == 0)
            {
                return false;
            }
            for (int i = 0; i < this.BagFullList.Length; i++)
            {
                if (this.BagFullList[i] == bagType)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
