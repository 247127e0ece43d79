/*
 * Keeps every actor of the running scene in one collection, keyed by uid and by type, and defers
 * the building of each actor's entity through a request queue. Each Create method builds an Actor
 * with its own data class, position and yaw, registers it and enqueues an entity request. Update
 * later pops at most one request per createActorDT, asks ActorCreatePolicy whether that entity may
 * be built, and hands it to ActorEntityFactory. Update also recycles entities the policy allows to
 * drop, expires count-down actors, and updates non-player actors round-robin under a per-frame
 * budget. Update does nothing until OnEnter is called, and OnExit or ClearAllActors tear
 * everything down and empty the queue.
 */
using UnityEngine;
using System.Collections.Generic;
using CusProtobuf;

namespace EVVONEX.Core
{
	/// <summary>
	/// SLua's attribute marks the class for Lua binding generation, so its public members can be
	/// reached from Lua scripts.
	/// </summary>
	[SLua.CustomLuaClassAttribute]
	public class ActorManager
	{

		/// <summary>
		/// Created lazily by Instance. Several methods below read this field instead of this, so
		/// they act on the singleton even when called on another instance.
		/// </summary>
		static ActorManager instance = null;

		/// <summary>
		/// Gates Update: it is true only between OnEnter and OnExit, and otherwise Update returns
		/// at once.
		/// </summary>
		bool isDupRuning = false;
		/// <summary>
		/// Reused scratch list. Count-down actors are gathered here first and destroyed after the
		/// scan, so the type list is not changed while it is being read. The list is cleared after
		/// every pass.
		/// </summary>
		List<Actor> todeleteActors = new List<Actor>();

		ActorCollection actorCollection;
		ActorCreatePolicy actorCreatePolicy;
		ActorCreateQueue actorCreateReqQue;

		/// <summary>
		/// Round-robin cursor into the actor list for the budgeted update pass. It carries over
		/// between frames and wraps to 0 once it reaches the list count.
		/// </summary>
		int nextStartIndex = 0;

		/// <summary>
		/// Time.time of the last entity handed to the factory; it limits creation to one entity per
		/// Config.createActorDT.
		/// </summary>
		float lastCreateTime = 0;
		/// <summary>
		/// Time.time of the last auto-destroy sweep, compared against Config.destroyActorDT.
		/// </summary>
		float lastDestroyTime = 0;
		/// <summary>
		/// Time.time of the last count-down expiry check that found count-down actors. It does not
		/// move while none exist.
		/// </summary>
		float lastUpdateTime = 0;

		/// <summary>
		/// The constructor is public, so other instances can be built, but Instance only ever
		/// returns the one stored in the static field.
		/// </summary>
		public ActorManager()
		{
			this.isDupRuning = false;
			nextStartIndex = 0;
			actorCreateReqQue = new ActorCreateQueue(1024);
			actorCollection = new ActorCollection();
			actorCreatePolicy = new ActorCreatePolicy();
		}

		/// <summary>
		/// Creates the manager on first read and returns the same one afterwards, with no locking.
		/// </summary>
		public static ActorManager Instance
		{
			get
			{
				if (instance == null) {
					instance = (new ActorManager()); 
				}
				return instance;
			}
		}

		public void Init()
		{
		}

		#region CreateActor

		/// <summary>
		/// Returns the existing actor unchanged when the uid is already registered, so a second
		/// call with new props or a new position updates nothing. Otherwise it builds the locally
		/// controlled actor and records its uid as UserDataManager.playeruid, which lets the Player
		/// property resolve it. Its entity request goes to the front of the queue, so the player is
		/// built before anything already waiting.
		/// </summary>
		public Actor CreatePlayer(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				// The round-robin pass in Update skips actors marked as under player control; the
				// player is updated separately every frame.
				actor.IsUnderPlayControl = true;
				actor.IsInMarryStory=false;

				//实例化数据
				OnLinePlayerData actData = new OnLinePlayerData(uid);
				actor.ActData = actData;
				//加入集合
				actorCollection.AddActor(actor);
				//加入数据管理
				UserDataManager.Instance.playeruid = uid;

				actor.Pos = pos;
				// Only the yaw is used. An angle of 90 gives a rotation of 90 degrees about the Y
				// axis, with no pitch or roll.
				actor.Rotation = Quaternion.Euler(new Vector3(0, angle, 0));
				actData.Init(pActorPropSet);

				//创建entity
				CreateEntity(actor, true);
			}
			return actor;
		}
        //创建登陆界面玩家
        public Actor CreateLoginPlayer(uint uid, PPlayerProp  playerProp, Vector3 pos, float angle)
        {
            // Follows the same create-or-return steps as CreatePlayer, but with login-screen data
            // built from a PPlayerProp. It does not touch playeruid, and its entity request goes
            // to the back of the queue.
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
                actor.OnActorCreate(true);
                //实例化数据
                OnLineLoginActorData actData = new OnLineLoginActorData(uid);
                actor.ActData = actData;
                //加入集合
                actorCollection.AddActor(actor);

                actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(new Vector3(0, angle, 0));
                actData.Init(playerProp);

                //创建entity
                CreateEntity(actor, false);
            }
            return actor;
        }

		/// <summary>
		/// Uses the same OnLinePlayerData as the player, but does not set player control or
		/// playeruid, and queues its entity at the back.
		/// </summary>
		public Actor CreatePlayerHero(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);

				//实例化数据
				OnLinePlayerData actData = new OnLinePlayerData(uid);
				actor.ActData = actData;
				//加入集合
				actorCollection.AddActor(actor);

				actor.ActData = actData;
				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				actData.Init(pActorPropSet);
				//创建entity
				CreateEntity(actor);
			}
			return actor;
		}

		/// <summary>
		/// Here the data object takes the prop set in its constructor, and the actor is added to
		/// the collection after its entity request is queued. Nothing is built until Update pops
		/// the request, so this order does not change when the entity appears.
		/// </summary>
		public Actor CreateHero(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
        {
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
                actor.OnActorCreate(true);
                //实例化数据
                OnLineHeroData actData = new OnLineHeroData(uid, pActorPropSet);
                actor.ActData = actData;
                
                actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(0, angle, 0);
                //创建entity
                CreateEntity(actor);
                //加入集合
                actorCollection.AddActor(actor);
            }
            return actor;
        }

		public Actor CreateMonster(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				OnLineMonsterData actData = new OnLineMonsterData(uid, pActorPropSet);
				actor.ActData = actData;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}


		public Actor CreateSummon(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);

				//实例化数据
				OnLinePlayerData actData = new OnLinePlayerData(uid);
				actor.ActData = actData;
				//加入集合
				actorCollection.AddActor(actor);

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				actData.Init(pActorPropSet);
				//创建entity
				CreateEntity(actor);
			}
			return actor;
		}

		/// <summary>
		/// The follower, escort, baby and pet paths store the owner's uid in BelongID on their data
		/// before the entity is queued.
		/// </summary>
		public Actor CreateFollower(uint uid, uint belongtoID, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				FollowerData actData = new FollowerData(uid, pActorPropSet);
				actor.ActData = actData;
                actData.BelongID = belongtoID;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		public Actor CreateEscort(uint uid, uint belongtoID, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				EscortData actData = new EscortData(uid, pActorPropSet);
				actor.ActData = actData;
				actData.BelongID = belongtoID;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		public Actor CreateBaby(uint uid, uint belongtoID, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				BabyData actData = new BabyData(uid, pActorPropSet);
				actor.ActData = actData;
				actData.BelongID = belongtoID;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		/// <summary>
		/// Looks up the owner, takes a fresh id from ActorUIDCreator and props from
		/// ActorInfoCreator, and places the pet behind the owner. Returns null when the owner uid
		/// is not registered.
		/// </summary>
		public Actor CreatePet(uint belongActorID, int petEntityID)
		{
			Actor belongActor = GetActorByUID(belongActorID);
			if(belongActor!=null)
			{
				uint petID = ActorUIDCreator.GetPetID();
				PActorPropSet pActorPropSet = ActorInfoCreator.GetPetPropSet(belongActorID, petEntityID);
				// Steps back by twice the facing vector: an owner at (10,0,5) facing (0,0,1) gives
				// (10,0,3). The pet gets yaw 0, not the owner's yaw.
				Vector3 petPos = belongActor.Pos - (belongActor.ToFaceDir*2);//可能会撞边界
				Actor pet = CreatePet(petID, belongActor.GUID, pActorPropSet, petPos, 0);
				return pet;
			}
			return null;
		}


		/// <summary>
		/// Registers the pet under the generated id, with the owner's GUID stored as BelongID.
		/// </summary>
		Actor CreatePet(uint uid, uint belongtoID,PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				PetData actData = new PetData(uid, pActorPropSet);
				actor.ActData = actData;
                actData.BelongID = belongtoID;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		/// <summary>
		/// Places the mount exactly at the owner's position, with the owner's yaw read from the
		/// Euler Y angle of its rotation. Returns null for an unknown owner.
		/// </summary>
		public Actor CreateMount(uint belongActorID, int mountEntityID)
		{
			Actor belongActor = GetActorByUID(belongActorID);
			if (belongActor != null)
			{
				uint mountID = ActorUIDCreator.GetMountID();
				PActorPropSet pActorPropSet = ActorInfoCreator.GetRiderPropSet(belongActorID, mountEntityID);
				Vector3 petPos = belongActor.Pos;
				float angle = belongActor.Rotation.eulerAngles.y;
				Actor mount = CreateMount(mountID, belongActor.GUID, pActorPropSet, petPos, angle);
				return mount;
			}
			return null;
		}
        Actor CreateMount(uint uid, uint belongtoID, PActorPropSet pActorPropSet, Vector3 pos, float angle)
        {
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
                // Passes false to OnActorCreate, unlike the player, monster and pet paths. Wings,
                // snares, story actors and count-down actors also pass false.
                actor.OnActorCreate(false);
                //实例化数据
                MountData actData = new MountData(uid, pActorPropSet);
                actor.ActData = actData;
                actData.BelongID = belongtoID;

                actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(0, angle, 0);
                //创建entity
                CreateEntity(actor);
                //加入集合
                actorCollection.AddActor(actor);
            }
            return actor;
        }

		
		/// <summary>
		/// 通过表现数据创建，不用通过网络。
		/// </summary>
		/// <returns>The wing.</returns>
		/// <param name="belongActorID">Belong actor I.</param>
		/// <param name="wingEntityID">Wing entity I.</param>
		public Actor CreateWing(uint belongActorID, int wingEntityID)
		{
			// Uses the same placement as CreateMount: the owner's position and yaw and a generated
			// wing id. Returns null when the owner uid is not registered.
			Actor belongActor = GetActorByUID(belongActorID);
			if (belongActor != null)
			{
				uint wingID = ActorUIDCreator.GetWingID();
				PActorPropSet pActorPropSet = ActorInfoCreator.GetWingPropSet(belongActorID, wingEntityID);
				Vector3 petPos = belongActor.Pos;
				float angle = belongActor.Rotation.eulerAngles.y;
                Actor mount = CreateWing(wingID, belongActor.GUID, pActorPropSet, petPos, angle);
				return mount;
			}
			return null;
		}
/// <summary>
/// 为UI模型服务,创建ActData类型为WingData
/// </summary>
/// <returns>The wing.</returns>
/// <param name="belongGO">Belong GO.</param>
/// <param name="wingEntityID">Wing entity I.</param>
		public Actor CreateWing(GameObject belongGO, int wingEntityID)
		{
			// In this UI overload the owner is a GameObject rather than a registered actor, so
			// position and yaw come from its transform. A null GameObject returns null.
			if (belongGO != null)
			{
				uint wingID = ActorUIDCreator.GetWingID();
				PActorPropSet pActorPropSet = ActorInfoCreator.GetWingPropSet(belongGO, wingEntityID);
				Vector3 petPos = belongGO.transform.position;
				float angle = belongGO.transform.eulerAngles.y;
                Actor mount = CreateWing(wingID, belongGO, pActorPropSet, petPos, angle);
				return mount;
			}
			return null;
		}

		Actor CreateWing(uint uid, uint belongtoID, PActorPropSet pActorPropSet,Vector3 pos ,float angle)
        {
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
				actor.OnActorCreate(false);
                //实例化数据
                WingData actData = new WingData(uid, pActorPropSet);
                actor.ActData = actData;
                actData.BelongID = belongtoID;


				actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(0, angle, 0);
                //创建entity
                CreateEntity(actor);
                //加入集合
                actorCollection.AddActor(actor);
            }
            return actor;
        }

		/// <summary>
		/// Links the wing to its owner through BelongGo instead of BelongID, because this owner has
		/// no actor uid.
		/// </summary>
		Actor CreateWing(uint uid, GameObject belongGO, PActorPropSet pActorPropSet, Vector3 pos ,float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(false);
				//实例化数据
				WingData actData = new WingData(uid, pActorPropSet);
				actor.ActData = actData;
				actData.BelongGo = belongGO;


				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		/// <summary>
		/// The stone, NPC, collection, item and snare creators follow the same create-or-return
		/// steps, each with its own data class built directly from the prop set.
		/// </summary>
		public Actor CreateStone(uint uid, PActorPropSet  propSet,Vector3 pos,float angle)
		{
			
			Actor actor = actorCollection[uid];
			if (actor == null)
			{				
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				StoneData actData = new StoneData(uid, propSet);
				actor.ActData = actData;
				
				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				
				actorCollection.AddActor(actor);
			}
			return actor;
		}
		public Actor CreateNPCFL (uint uid,  PActorPropSet  propSet,Vector3 pos,float angle)
		{
			
			Actor actor = actorCollection[uid];
			if (actor == null)
			{				
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				NPCData actData = new NPCData(uid, propSet);
				actor.ActData = actData;
				
				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				
				actorCollection.AddActor(actor);
			}
			return actor;
		}

	
		/// <summary>
		/// create the collection
		/// </summary>
		public Actor CreateCollectionOL(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);
				actor.OnActorCreate(true);
				//实例化数据
				CollectionData actData = new CollectionData(uid, pActorPropSet);
				actor.ActData = actData;

				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

        public Actor CreateItem(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
        {
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
                actor.OnActorCreate(true);
                //实例化数据
                OnLineItemData actData = new OnLineItemData(uid, pActorPropSet);
                actor.ActData = actData;

                actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(0, angle, 0);
                //创建entity
                CreateEntity(actor);
                //加入集合
                actorCollection.AddActor(actor);
            }
            return actor;
        }

        /// <summary>
        /// 创建陷阱
        /// </summary>
        /// <param name="uid"></param>
        /// <param name="pActorPropSet"></param>
        /// <param name="pos"></param>
        /// <param name="angle"></param>
        /// <returns></returns>
        public Actor CreateSnare(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
        {
            Actor actor = actorCollection[uid];
            if (actor == null)
            {
                //实例化actor
                actor = new Actor(uid);
                actor.OnActorCreate(false);
                //实例化数据
                OnLineSnareData actData = new OnLineSnareData(uid, pActorPropSet);
                actor.ActData = actData;

                actor.Pos = pos;
                actor.Rotation = Quaternion.Euler(0, angle, 0);
                //创建entity
                CreateEntity(actor);
                //加入集合
                actorCollection.AddActor(actor);
            }
            return actor;
        }

        #endregion
		
		/// <summary>
		/// Scans every actor and returns the GUID of the first whose data PlayerID equals the
		/// database id. Returns 0 when nothing matches or the list is null, so callers must treat 0
		/// as not found.
		/// </summary>
		public uint GetActorIDByDBID(long dbID)
		{
			List<Actor> pList = instance.GetAllActor();
			if (null != pList)
			{
				for (int i = 0; i < pList.Count; i++) {
					Actor pActor = pList [i];
					if (pActor.ActData.PlayerID == dbID) {
						return pActor.GUID;
					}
				}
			}
			
			return  0;
		}
		/// <summary>
		/// 通过actor ID 设置actor的显示
		/// </summary>
		/// <param name="actorID"></param>
		/// <param name="show"></param>
		public void ChangeActorShowStateByActorID (uint actorID, bool show)
		{
			// Sets NeedDisplay only on a registered actor; an unknown id is ignored.
			Actor actor = instance.GetActorByUID(actorID);
			if(actor != null)
			{
				actor.NeedDisplay = show;
			}
		}
		/// <summary>
		/// Builds a story actor for the given entity id at the origin with yaw 0, under an id from
		/// ActorUIDCreator. No owner is needed.
		/// </summary>
		public Actor CreateStroyActor( int mountEntityID)
		{
			uint storyActorID = ActorUIDCreator.GetStoryActorID();
			PActorPropSet pActorPropSet = ActorInfoCreator.GetStoryActorPropSet(mountEntityID);
			Vector3 petPos = Vector3.zero;
			float angle = 0;
			Actor mount = CreateStroyActor(storyActorID, pActorPropSet, petPos, angle);
			return mount;
		}

		Actor CreateStroyActor(uint uid, PActorPropSet pActorPropSet, Vector3 pos, float angle)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);			
				actor.OnActorCreate(false);
				//实例化数据
				StoryActorData actData = new StoryActorData(uid, pActorPropSet);			
				actor.ActData = actData;
				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}

		public Actor CreateCountDownActor(int entityID, int virtualPointID, string title, float lastTime)
		{
			// A zero vector from GetPosByID is taken to mean the virtual point is missing. A point
			// that lies exactly at the origin is therefore also rejected, and null is returned.
			Vector3 pos= DupDataManager.Instance.GetPosByID(virtualPointID); 
			if (pos == Vector3.zero) { //not exsit

				return null;
			}
			Actor countDownActor = CreateCountDownActor(entityID, pos, 0f, title, lastTime);

			return countDownActor;
		}
		/// <summary>
		/// Builds the count-down actor at an explicit position and yaw, with a generated id and
		/// props looked up by entity id.
		/// </summary>
		public Actor CreateCountDownActor(int entityID, Vector3 pos, float angle, string title, float lastTime)
		{
			uint countDownActorID = ActorUIDCreator.GetCountDownActorID();
			PActorPropSet pActorPropSet = ActorInfoCreator.GetCountDownActorPropSet(entityID);

			Actor countDownActor = CreateCountDownActor(countDownActorID, pActorPropSet, pos, angle,title, lastTime);

			return countDownActor;
		}

		Actor CreateCountDownActor(uint uid, PActorPropSet pActorPropSet,Vector3 pos, float angle, string title, float lastTime)
		{
			Actor actor = actorCollection[uid];
			if (actor == null)
			{
				//实例化actor
				actor = new Actor(uid);			
				actor.OnActorCreate(false);
				//实例化数据
				CountDownActorData actData = new CountDownActorData(uid, pActorPropSet);
			
				// Stores an absolute expiry time. Created at Time.time 12.5 with lastTime 30, the
				// actor expires at 42.5, and the expiry check in Update destroys it on its first
				// run at or after 42.5.
				actData.toDestroyTime = Time.time + lastTime;
				// The title is stored as the data's nick name.
				actData.NickName = title;


				actor.ActData = actData;
				actor.Pos = pos;
				actor.Rotation = Quaternion.Euler(0, angle, 0);
				//创建entity
				CreateEntity(actor);
				//加入集合
				actorCollection.AddActor(actor);
			}
			return actor;
		}
		
		/// <summary>
		/// Re-queues entity creation for an existing actor, at the front of the queue when it is
		/// under player control. If its transform task is in the TryTrans or TryTransBack state
		/// when the request is popped, Update destroys the old entity before building the new one.
		/// </summary>
		public Actor DealTransform(Actor actor)
		{
			bool isControl = actor.IsUnderPlayControl;
			CreateEntity(actor, isControl);
			return actor;
		}
			



		public Actor Player 
		{
			get
			{
				// Resolves through the uid that CreatePlayer stored. Returns null until the player
				// actor is registered, and again after it is destroyed.
				uint playerUID = UserDataManager.Instance.playeruid;
				Actor actor = actorCollection[playerUID];
				return actor;
			}
		}

	
		public Actor GetActorByUID(uint id)
		{
			Actor actor = actorCollection[id];
			return actor;
		}
		/// <summary>
		/// 通过怪物（NPC）TypeID获取怪物（NPC）
		/// </summary>
		/// <returns>The NPC by NP cType.</returns>
		/// <param name="npcID">Npc I.</param>
		public Actor GetNPCByNPCType(int npcID)
		{
			// Returns the first NPC actor whose TypeID matches, or null when there are no NPCs or
			// no match. When several NPCs share a type, only the first in list order is returned.
			List<Actor> lstActors= GetActorsByType(EActorType.Npc );
			if (lstActors == null) {

				return null;
			}
			for (int i = 0; i < lstActors.Count; i++) {
				Actor actor= lstActors [i];
				if (actor.TypeID == npcID) {
					return actor;
				}
			}
			return null;
		}

		public void SetDisplayEnemies(bool showMonster)
		{
			// The manager reads neither display flag itself; it only stores them on
			// ActorCreatePolicy, which Update consults through CanCreateEntity and
			// CanAutoDestroyEntity.
			actorCreatePolicy.ShouldShowMonster = showMonster;
		}
		public void SetDisplayOtherPlayer( bool showPlayer )
		{
			actorCreatePolicy.ShouldShowOtherPlayer = showPlayer;
		}

		public void DestroyActor(uint id)
		{
			// An unknown id yields null, which DestroyActor ignores.
			Actor actor = actorCollection[id];
			DestroyActor(actor);
		}

		/// <summary>
		/// Tears down in this order: the actor's own destroy hook, then its pending entity request
		/// and its entity, then its collection entry.
		/// </summary>
		public void DestroyActor(Actor actor)
		{
			if (actor != null)
			{
				actor.OnActorDestroy();
				DestroyEntity(actor);
				actorCollection.RemoveActor(actor);
				// Clears only the local parameter; callers that hold the reference still see the
				// actor object.
				actor = null;
			}
		}

		/// <summary>
		/// Runs the same hooks as DestroyActor on each actor, walking from the end of the list. It
		/// leaves the collection intact until the single Clear at the end.
		/// </summary>
		private void DestroyAllActors()
		{
			List<Actor> list = actorCollection.All;
			if (list != null)
			{
				int nCount = list.Count;
				if (nCount > 0)
				{
					for (int i = nCount - 1; i >= 0; i--)
					{
						Actor actor = list[i];
						if (actor != null)
						{
							actor.OnActorDestroy();
							DestroyEntity(actor);
							actor = null;
						}
					}
				}				
			}
			actorCollection.Clear();
		}

		/// <summary>
		/// Rotates the queue once through its count and puts back every request except the first
		/// one for this actor, which is dropped and ends the loop. For example, removing B from
		/// [A,B,C] dequeues A and re-enqueues it, then drops B, leaving [C,A]. Requests with a null
		/// actor are kept, and if nothing matches, the full rotation leaves the order unchanged.
		/// </summary>
		void RemoveFromEnityReqeustQue(Actor actor)
		{
			int nCount = actorCreateReqQue.Count;
			for (int i = 0; i < nCount; i++)
			{
				ActorCreateReq req = actorCreateReqQue.Dequeue();
				if (req.toCreateActor != null)
				{
					if (req.toCreateActor.GUID == actor.GUID)
					{
						break;
					}
				}
				actorCreateReqQue.Enqueue(req);
			}
		}

		/// <summary>
		/// Enables Update. Nothing else is reset, so actors created before this call stay as they
		/// are.
		/// </summary>
		public void OnEnter()
		{
			isDupRuning = true;
		}

		/// <summary>
		/// Stops Update first, then destroys every actor and entity and drops all pending entity
		/// requests.
		/// </summary>
		public void OnExit()
		{
			isDupRuning = false;
			DestroyAllActors();
			actorCreateReqQue.Clear();
		}

		/// <summary>
		/// Does the same teardown as OnExit but leaves isDupRuning unchanged, so Update keeps
		/// running on an empty collection.
		/// </summary>
		public void ClearAllActors()
		{
			DestroyAllActors();
			actorCreateReqQue.Clear();
		}
	

		public void Update()
		{
			if (!isDupRuning)
				return;
			// Expired count-down actors are destroyed before the request queue is processed.
			DestroyCountDownActorWhenTimeUp();

			actorCreatePolicy.StartUpdate();

			// Handles at most one request per call, and only once Config.createActorDT seconds
			// have passed since the last successful creation.
			if (actorCreateReqQue != null && actorCreateReqQue.Count > 0 &&(Time.time - lastCreateTime > Config.createActorDT) )
			{
				ActorCreateReq req = actorCreateReqQue.Dequeue();
				Actor actor = req.toCreateActor;
				// A refused request goes back to the end of the queue without moving
				// lastCreateTime, so the next call can try the following request at once.
				if (actorCreatePolicy.CanCreateEntity(actor))
				{
					// An actor in the middle of a transform still has its old entity. Destroying
					// that entity first also drops any other pending request for the same actor
					// from the queue.
					if (IsTransfromTask(actor))
					{
						DestroyEntity(actor);
					}			
					ActorEntityFactory.Instance.Create(actor);
					lastCreateTime = Time.time;
				}
				else
				{
					actorCreateReqQue.Enqueue(req);
				}
			}

			List<Actor> lstActors = actorCollection.All;
			// Every Config.destroyActorDT seconds, entities the policy allows to drop are
			// destroyed and re-queued at the back. They come back only when CanCreateEntity
			// accepts them.
			if (lstActors != null && Time.time - lastDestroyTime > Config.destroyActorDT)
			{
				for (int i = 0; i < lstActors.Count; i++)
				{

					Actor actor = lstActors[i];
					if (actor == null)
						continue;
					if (actor.IsEntityCreated && actorCreatePolicy.CanAutoDestroyEntity(actor))
					{						
						DestroyEntity(actor);
						CreateEntity(actor);
				
					}
				}
				lastDestroyTime = Time.time;
			}


			// The player is updated every frame, outside the budget below, because the round-robin
			// pass skips actors under player control.
			Actor player = instance.Player;
			if (player != null)
			{
				player.Update();
			}

			// The budget counts only actors whose Update returned true. With 10 actors, a limit of
			// 3, the cursor at 0 and every update returning true, actors 0 to 2 are updated and
			// the cursor becomes 3. If the limit is 0 or less, the count never reaches zero and
			// the pass runs to the end of the list.
			int updateCount = Config.maxUpdateActorPerFrame;
			int nCount = lstActors.Count;
			// Wraps the cursor when actors have been removed or the previous pass reached the end
			// of the list.
			if (nextStartIndex >= nCount)
			{
				nextStartIndex = 0;
			}
			if (lstActors != null)
			{
				for (int i = nextStartIndex; i < lstActors.Count; i++)
				{
					Actor actor = lstActors[i];
					// The cursor is set before the null and player-control checks, so skipped
					// entries still advance it.
					nextStartIndex = i + 1;
					if (actor == null)
						continue;
					if (actor.IsUnderPlayControl) {
						continue;
					}
					bool bupdate = actor.Update();
					if (bupdate)
					{
						updateCount--;
					}
					nextStartIndex = i + 1;
					if (updateCount == 0)
					{
						break;
					}
				}
			}
		}

		/// <summary>
		/// True only while the actor's transform task is in the TryTrans or TryTransBack state. A
		/// null actor or a null task gives false.
		/// </summary>
		private bool IsTransfromTask(Actor actor)
		{
			if (actor != null && actor.transTask != null)
			{
				if (actor.transTask.state ==TransformTask.ETransTaskState.TryTrans || actor.transTask.state == TransformTask.ETransTaskState.TryTransBack)
				{
					return true;
				}
			}
			return false;
		}

		public void LateUpdate()
		{
			// Calls LateUpdate on every actor regardless of isDupRuning, without the per-frame
			// budget and without skipping player-controlled actors.
			List<Actor> lstActors = actorCollection.All;
			if (lstActors != null)
			{
				for (int i = 0; i < lstActors.Count; i++)
				{
					lstActors[i].LateUpdate();
				}
			}
		}

		/*
		 * determin defer or not
		 */
		public void CreateEntity(Actor actor, bool isInsertAtFirst = false)
		{
			// Never builds the entity directly: it wraps the actor in a request that Update later
			// hands to the factory. A null actor is ignored, and isInsertAtFirst puts the request
			// ahead of everything already queued.
			if (actor != null)
			{
				if (isInsertAtFirst)
				{
					actorCreateReqQue.EnqueueAtFirst(new ActorCreateReq(actor));
				}
				else
				{
					actorCreateReqQue.Enqueue(new ActorCreateReq(actor));
				}
			}
		}

		/// <summary>
		/// Dy the count down actor when time up.
		/// </summary>
		
		private void DestroyCountDownActorWhenTimeUp()
		{
			// While count-down actors exist, this runs at most about three times a second. When
			// none exist, lastUpdateTime does not move, so the check repeats every frame.
			if (Time.time - lastUpdateTime > 0.33f)
			{
				List<Actor> lstActors = instance.GetActorsByType( EActorType.CountDown );
				if ( lstActors != null && lstActors.Count > 0 )
				{
					lastUpdateTime = Time.time;
					
					
					for (int i = 0; i < lstActors.Count; i++)
					{
						Actor actor = lstActors[i];
						CountDownActorData adata = actor.ActData as CountDownActorData;
						if (Time.time >= adata.toDestroyTime)
						{
							todeleteActors.Add(actor);
						}
					}
				}
				
				
				
				
				for(int i = 0; i < todeleteActors.Count; ++i)
				{
					Actor actor = todeleteActors[i];
					DestroyActor( actor );
				}
				todeleteActors.Clear();
				
			}
		}

		/// <summary>
		/// Removes the actor's first pending creation request before destroying the entity, so that
		/// request is not built after the destroy. Only the first matching request is removed.
		/// </summary>
		public void DestroyEntity(Actor actor)
		{
			if (actor != null)
			{
				RemoveFromEnityReqeustQue(actor);
				ActorEntityFactory.Instance.Destroy(actor);
			}
		}

		public List<Actor> GetAllActor()
		{			
			return actorCollection.All;
		}
		/// <summary>
		/// Returns the collection's list for the type directly; the callers here check it for null.
		/// </summary>
		public List<Actor> GetActorsByType(EActorType actorType)
		{			
			return actorCollection[actorType];
		}

        /// <summary>
        /// Copies the type list to an array first, so DestroyActor removing actors from the
        /// collection cannot disturb the loop.
        /// </summary>
        public void DestroyAllActorsByType(EActorType type)
        {
            List<Actor> lstActors = GetActorsByType(type);
            if (lstActors != null)
            {
                Actor[] actors = lstActors.ToArray();
                int iCount = actors.Length;
                for (int i = 0; i < iCount; i++)
                {
                    Actor actor = actors[i];
                    if (actor != null)
                    {
                        DestroyActor(actor);
                    }
                }
            }
        }
    }
}
