/*
 * Decides, actor by actor and frame by frame, whether an actor's scene model may be created or
 * should be destroyed. StartUpdate recounts the players, pets, followers, drops and monsters that
 * already have entities. CanCreateEntity then sends each actor by its ActorType to a type-specific
 * CanShow check, and CanAutoDestroyEntity sends it to the matching CanDestroy check. Most checks
 * combine three gates: the actor's NeedDisplay flag, its distance from the main player, and a
 * per-type cap taken from the current display level. Creation and destruction use different
 * distances, so an actor between the two keeps whatever state it has.
 */
using System.Collections.Generic;
using UnityEngine;
using CusProtobuf;

namespace EVVONEX.Core
{
    /// <summary>
    /// 创建Actor的策略类
    /// </summary>

    public class ActorCreatePolicy
    {
        const float minPlayerDis = 0.15f;

        /// <summary>
        /// Per-type counts of actors whose entity already exists, rebuilt by StartUpdate.
        /// CanCreateEntity only reads them, so every actor checked later in the same frame compares
        /// against the same snapshot, and several may pass a cap at once.
        /// </summary>
        private int curPlayerCount = 0;
        private int curPetCount = 0;
        private int curFollowerCount = 0;
        private int curDropCount = 0;
        private int curMonsCount = 0;
        
        /// <summary>
        /// Caps indexed by display level minus one, so levels 1 to 4 map to entries 0 to 3 and any
        /// other level indexes out of range. Example: level 3 gives 20 players, 20 pets, 20 drops
        /// and 20 monsters; level 4 gives 30, 30, 30 and 25.
        /// </summary>
        private int[] playerMaxCount = {10,10,20,30};
        private int[] petMaxCount = {10,10,20,30};
        private int[] dropMaxCount = {10,10,20,30};
        private int[] monsterMaxCount = {10,10,20,25};

        //是否要显示怪物
        public bool ShouldShowMonster { set; get; }
        //是显要示其他玩家
        public bool ShouldShowOtherPlayer{ set; get; }

        public ActorCreatePolicy()
        {
        }


        #region 创建限制

        //其他玩家是否太多
        private bool IsPlayerCountTooMuch()
        {
            // The cap counts as reached at equality: with a cap of 10 and 10 created players, an
            // eleventh is refused.
            if (this.curPlayerCount >= this.MaxPlayerCount)
            {
                return true;
            }

            return false;
        }

        private int MaxPlayerCount
        {
            get
            {
                int playerApplyLevel = GameSetting.GetDisplayLevel();
                // Converts the one-based display level into a zero-based array index.
                playerApplyLevel--;

                return this.playerMaxCount[playerApplyLevel];
            }
        }

        //宠物个数是否太多
        private bool IsPetCountTooMuch()
        {
            if (this.curPetCount >= this.MaxPetCount)
            {
                return true;
            }
            
            return false;
        }
        //伙伴个数是否太多
        private bool IsFollowerCountTooMuch()
        {
            // Followers are checked against MaxPetCount, so they share the petMaxCount table,
            // though they are counted separately from pets.
            if (this.curFollowerCount >= this.MaxPetCount)
            {
                return true;
            }
            
            return false;
        }
        
        private int MaxPetCount
        {
            get
            {
                int playerApplyLevel = GameSetting.GetDisplayLevel();
                playerApplyLevel--;

                return this.petMaxCount[playerApplyLevel];
            }
        }
        
        private int MaxDropCount
        {
            get
            {
                int playerApplyLevel = GameSetting.GetDisplayLevel();
                playerApplyLevel--;

                return this.dropMaxCount[playerApplyLevel];
            }
        }
        
        //坠落物个件个数是太多
        private bool IsDropCountTooMuch()
        {
            if (this.curDropCount >= this.MaxDropCount)
            {
                return true;
            }
            
            return false;
        }
        
        private int MaxMonsCount
        {
            get
            {
                int playerApplyLevel = GameSetting.GetDisplayLevel();
                playerApplyLevel--;
                
                return this.monsterMaxCount[playerApplyLevel];
            }
        }

        /// <summary>
        /// Monsters have their own table, which tops out at 25 rather than 30 at level 4.
        /// </summary>
        private bool IsMonsterCountTooMuch()
        {
            if (this.curMonsCount >= this.MaxMonsCount)
            {
                return true;
            }
            
            return false;
        }
    

        /// <summary>
        /// 每帧开始统计一次actor
        /// </summary>
        public void StartUpdate()
        {
            // Needs to run before the frame's CanCreateEntity calls, because those read these
            // counts. Each count is zeroed first, so a null list from ActorManager leaves that
            // type at zero.
            this.curPlayerCount = 0;

            List<Actor> acts = ActorManager.Instance.GetActorsByType(EActorType.OnLinePlayer);
            if (acts != null)
            {

                for (int i = 0; i < acts.Count; i++)
                {
                    Actor act = acts[i];
                    // Only actors whose entity already exists count toward the caps; actors still
                    // waiting to be created do not.
                    if (act.IsEntityCreated)
                    {
                        curPlayerCount++;
                    }
                }
            }

            acts = null;
            this.curPetCount = 0;
            acts = ActorManager.Instance.GetActorsByType(EActorType.Pet);
            if (acts != null)
            {
                
                for (int i = 0; i < acts.Count; i++)
                {
                    Actor act = acts[i];
                    if (act.IsEntityCreated)
                    {
                        curPetCount++;
                    }
                }
            }
            
            
            acts = null;
            this.curFollowerCount = 0;
            acts = ActorManager.Instance.GetActorsByType(EActorType.Follower);
            if (acts != null)
            {
                
                for (int i = 0; i < acts.Count; i++)
                {
                    Actor act = acts[i];
                    if (act.IsEntityCreated)
                    {
                        curFollowerCount++;
                    }
                }
            }
            
            acts = null;
            this.curDropCount = 0;
            acts = ActorManager.Instance.GetActorsByType(EActorType.Item);
            if (acts != null)
            {
                
                for (int i = 0; i < acts.Count; i++)
                {
                    Actor act = acts[i];
                    if (act.IsEntityCreated)
                    {
                        curDropCount++;
                    }
                }
            }
            
            acts = null;
            this.curMonsCount = 0;
            acts = ActorManager.Instance.GetActorsByType(EActorType.Monster);
            if (acts != null)
            {
                for (int i = 0; i < acts.Count; i++)
                {
                    Actor act = acts[i];
                    if (act.IsEntityCreated)
                    {
                        curMonsCount++;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// 每一帧判断是否创建该Actor模型
        /// </summary>
        /// <param name="act"></param>
        /// <returns></returns>
        public bool CanCreateEntity(Actor act)
        {
            // A null actor or missing ActData returns false before any type check, so such actors
            // are never created.
            if (act == null || act.ActData == null)
            {
                return false;
            }

            EActorType actType = act.ActData.ActorType;

            // Each case returns true only if its check passes; a failed check breaks out to the
            // final false.
            switch (actType)
            {
                // Login actors skip every gate, including NeedDisplay and distance.
                case EActorType.LoginActor:
                    return true;
                case EActorType.Npc:
                    if (this.CanShowNPCActor(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Monster:
                    if (this.CanShowMonster(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.OnLinePlayer:
                    if (this.CanShowOtherPlayers(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Follower:
                    if (this.CanShowFollowers(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Pet:
                    if (this.CanShowPets(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Mount:
                    if (this.CanShowMounts(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Wing:
                    if (this.CanShowWing(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Item:
                    if (this.CanShowDrops(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Story:
                    if (this.CanShowStoryActor(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Snare:
                    if (this.CanShowSnare(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.CountDown:
                    if (this.CanShowCountDown(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Collection:
                    if (this.CanShowCollection(act))
                    { 
                        return true;
                    }
                    break;
                case EActorType.Escort:
                    if (this.CanShowEscort(act))
                    { 
                        return true;
                    }
                    break;
                case EActorType.Stone:
                    if (this.CanShowStoneActor(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Baby:
                    if (this.CanShowBaby(act))
                    {
                        return true;
                    }
                    break;
            }

            // Reached by any type without a case and by any failed check, so unlisted actor types
            // are never created.
            return false;
        }

        /// <summary>
        /// True only when the main player exists and the actor is strictly nearer than
        /// Config.createActorDis. With no main player, nothing gated by distance is created.
        /// </summary>
        private bool IsUnderCanCreateAera(Actor act)
        {
            Actor mainActor = ActorManager.Instance.Player;
            if (mainActor == null)
            {
                return false;
            }

            float curDis = Vector3.Distance(mainActor.Pos, act.Pos);
            if (curDis < Config.createActorDis)
            {
                return true;
            }

            return false;
        }
        private bool IsUnderCanDestroyAera(Actor act)
        {
            Actor mainActor = ActorManager.Instance.Player;
            if (mainActor == null)
            {
                // With no main player this returns false, so nothing is destroyed for distance.
                return false;
            }
            
            float radius = act.ActData.Radius;
            // The actor's radius is subtracted, so a large actor is judged by its edge. Example:
            // with createActorDis 20, outSideMulti 1.5 and radius 2, an actor 31 units away
            // measures 29 and stays, while one 35 away measures 33 and is destroyed.
            float curDis = Vector3.Distance(mainActor.Pos, act.Pos) - radius;
            if (curDis > Config.createActorDis * Config.outSideMulti)
            {
                return true;
            }

            return false;
        }


        #region AutoDestroy

        /// <summary>
        /// 每一帧判断是否强制销毁模型
        /// </summary>
        /// <param name="act"></param>
        /// <returns></returns>
        public bool CanAutoDestroyEntity(Actor act)
        {
            EActorType actType = act.ActData.ActorType;
            
            switch (actType)
            {
                // Login actors are never destroyed by this check.
                case EActorType.LoginActor:
                    return false;
                case EActorType.Npc:
                    if (this.CanDestroyNPCActor(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.Monster:
                    if (this.CanDestroyMonster(act))
                    {
                        return true;
                    }

                    break;
                case EActorType.OnLinePlayer:
                    if (this.CanDestroyOtherPlayers(act))
                    {
                        return true;
                    }
               
                    break;
                case EActorType.Follower:
                    if (this.CanDestroyFollowers(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Pet:
                    if (this.CanDestroyPets(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Item:
                    if (this.CanDestroyDrops(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Mount:
                    if (this.CanDestroyMount(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Wing:
                    if (this.CanDestroyWing(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Story:
                    if (this.CanDestroyStoryActor(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Snare:
                    if (this.CanDestroySnare(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.CountDown:
                    if (this.CanDestroyCountDown(act))
                    {
                        return true;
                    }
                    break;
                case EActorType.Collection:
                    if (this.CanDestroyCollection(act))
                    { 
                        return true;
                    }
                    break;
                case EActorType.Escort:
                    if (this.CanDestroyEscort(act))
                    { 
                        return true;
                    }
                    break;
                case EActorType.Stone:
                    if (this.CanDestroyStoneActor(act))
                    {
                        return true;
                    }
                    break;
                    case EActorType.Baby:
                    if (this.CanDestroyBaby(act))
                    {
                        return true;
                    }
                    break;
            }

            // Types without a case, and checks that fail, return false, so those actors are kept.
            return false;
        }

        #endregion

        #region 怪物

        //是否可以创建怪物模型
        private bool CanShowMonster(Actor actor)
        {

            // NeedDisplay false blocks creation here and forces destruction in CanDestroyMonster;
            // every type below uses the same pairing.
            if (!actor.NeedDisplay)
            {
                return false;
            }

            if (this.ShowShowMons(actor))
            { 
                // The cap is checked before distance; once it is reached, no further monster is
                // created this frame, however close it is.
                if (!this.IsMonsterCountTooMuch())
                {
                    if (this.IsUnderCanCreateAera(actor))
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }
            
            return false;
        }

        /// <summary>
        /// Destroys a monster when it is hidden, when it is no longer allowed (a non-boss with
        /// ShouldShowMonster off), or when it is beyond the destroy distance. The cap is not
        /// checked here, so monsters over a lowered cap stay until they move away.
        /// </summary>
        private bool CanDestroyMonster(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            if (this.ShowShowMons(actor))
            {
                if (this.IsUnderCanDestroyAera(actor))
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Returns false for actor data that is not OnLineMonsterData, true for bosses whatever
        /// ShouldShowMonster says, and otherwise follows ShouldShowMonster.
        /// </summary>
        private bool ShowShowMons(Actor actor)
        {
            OnLineMonsterData monsData = actor.ActData as OnLineMonsterData;

            if (monsData == null)
            {
                return false;
            }

            if (monsData.IsBoss())
            {
                return true;
            }

            return this.ShouldShowMonster;
        }


        #endregion


        #region NPC

        //有相机控制的NPC是否可见
        private bool CanShowMovieActor(Actor actor)
        {

            // Visibility here depends only on NeedDisplay, with no distance or cap.
            if (!actor.NeedDisplay)
            {
                return false;
            }
            return true;
        }

        private bool CanDestroyMovieActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }

            return false;
        }

        //是否可以显示NPC本身
        private bool CanShowNPCActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }

            // NPCs have no cap, only NeedDisplay and the create distance.
            if (this.IsUnderCanCreateAera(actor))
            {
                uint typeID = (uint) actor.TypeID;
                NpcECont temNpcE = NPCTable.GetNPCByID(typeID);
                if (temNpcE == null)
                {
                    // A missing NPC table entry is only logged; the NPC is still shown.
                    CustomDebug.Log("ID:" + typeID + "在npc表未配置");
                    return true;
                }
                return true;
            }

            return false;
        }

        private bool CanDestroyNPCActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }

            // Apart from NeedDisplay, only the destroy distance removes an NPC.
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }
            
            uint typeID = (uint) actor.TypeID;
            NpcECont temNpcE = NPCTable.GetNPCByID(typeID);
            if (temNpcE == null)
            {
                return  false;
            }

            return false;
        }

        #endregion

        #region 其他玩家

        private bool CanShowOtherPlayers(Actor actor)
        {
            // An actor under play control ignores the toggle, the cap and the distance; only
            // NeedDisplay decides. CanDestroyOtherPlayers mirrors this by returning the negation.
            if (actor.IsUnderPlayControl)
            {
                return actor.NeedDisplay;
            }
            
            if (!actor.NeedDisplay)
            {
                return false;
            }

            // In Robot duplicates, other players are shown even when ShouldShowOtherPlayer is off.
            if (this.ShouldShowOtherPlayer || LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
            {
                if (!this.IsPlayerCountTooMuch())
                {
                    if (this.IsUnderCanCreateAera(actor))
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            return false;
        }

        private bool CanDestroyOtherPlayers(Actor actor)
        {
            if (actor.IsUnderPlayControl)
            {
                return !actor.NeedDisplay;
            }
          
            if (!actor.NeedDisplay)
            {
                return true;
            }

            // Outside Robot duplicates, turning ShouldShowOtherPlayer off destroys every other
            // player that is not under play control on the next check.
            if (this.ShouldShowOtherPlayer || LevelManager.Instance.CurDupType == EdupTypeECont.Robot)
            {
                if (this.IsUnderCanDestroyAera(actor))
                {
                    return true;
                }
            }
            else
            {
                return true;
            }

            return false;
        }

        #endregion

        #region 伙伴


        /// <summary>
        /// Followers have no distance check; they follow their owner. An owner under play control
        /// always gets its follower, bypassing the cap. Any other owner needs a created entity, and
        /// the follower cap must not be reached.
        /// </summary>
        private bool CanShowFollowers(Actor actor)
        {

            if (!actor.NeedDisplay)
            {
                return false;
            }
            // BelongID is the owning actor's UID, resolved through ActorManager.
            FollowerData fData = actor.ActData as FollowerData;
            uint ownUid = fData.BelongID;
            Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
            if (ownAct != null)
            {
                if (ownAct.IsUnderPlayControl)
                {
                    return true;
                }

                if (!this.IsFollowerCountTooMuch())
                {
                    if (ownAct.IsEntityCreated)
                    {
                        return true;
                    }
                }
                else
                {
                    return false;
                }
            }

            // If the owner is not found, no follower is created.
            return false;
        }

        /// <summary>
        /// Keeps the follower while its owner is under play control or has a created entity. A
        /// missing owner, or one whose entity is gone, destroys it, and the cap is never rechecked.
        /// </summary>
        private bool CanDestroyFollowers(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            FollowerData fData = actor.ActData as FollowerData;
            uint ownUid = fData.BelongID;
            Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
            if (ownAct != null)
            {
                if (ownAct.IsUnderPlayControl)
                {
                    return false;
                }

                if (ownAct.IsEntityCreated)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 宠物

        /// <summary>
        /// Uses the same owner-driven rule as followers, but counted against the pet cap.
        /// </summary>
        private bool CanShowPets(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }
            
            if (actor.ActData.ActorType == EActorType.Pet)
            {
                PetData petData = actor.ActData as PetData;
                uint ownUid = petData.BelongID;
                Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
                if (ownAct != null)
                {
                    if (ownAct.IsUnderPlayControl)
                    {
                        return true;
                    }
                    
                    if (!this.IsPetCountTooMuch())
                    {
                        if (ownAct.IsEntityCreated)
                        {
                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Mirrors CanDestroyFollowers for pets: the pet is kept only while its owner is under play
        /// control or has a created entity.
        /// </summary>
        private bool CanDestroyPets(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            PetData petData = actor.ActData as PetData;
            uint ownUid = petData.BelongID;
            Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
            if (ownAct != null)
            {
                if (ownAct.IsUnderPlayControl)
                {
                    return false;
                }

                if (ownAct.IsEntityCreated)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 掉落物

        /// <summary>
        /// Drops are gated by NeedDisplay, the drop cap and the create distance, in that order.
        /// </summary>
        private bool CanShowDrops(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }
            if (!this.IsDropCountTooMuch())
            {
                if (this.IsUnderCanCreateAera(actor))
                {
                    return true;
                }
            }
            else
            {
                return false;
            }

            return false;
        }

        /// <summary>
        /// A drop is destroyed when hidden or beyond the destroy distance; the cap is not
        /// rechecked.
        /// </summary>
        private bool CanDestroyDrops(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }     
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }
            return false;
        }

        #endregion


        #region 坐骑

        /// <summary>
        /// Mounts have no cap and no distance check; they are shown whenever the owner is under
        /// play control or has a created entity.
        /// </summary>
        private bool CanShowMounts(Actor actor)
        {

            if (!actor.NeedDisplay)
            {
                return false;
            }
            
            if (actor.ActData.ActorType == EActorType.Mount)
            {
                MountData pilotData = actor.ActData as MountData;
                uint ownUid = pilotData.BelongID;
                Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
                if (ownAct != null)
                {
                    if (ownAct.IsUnderPlayControl)
                    {
                        return true;
                    }
                    if (ownAct.IsEntityCreated)
                    {
                        return true;
                    }
                }

                return false;
            }


            return false;
        }


        /// <summary>
        /// Kept while the owner is under play control or has a created entity; otherwise destroyed,
        /// including when the owner is not found.
        /// </summary>
        private bool CanDestroyMount(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            MountData pilotData = actor.ActData as MountData;
            uint ownUid = pilotData.BelongID;
            Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
            if (ownAct != null)
            {
                if (ownAct.IsUnderPlayControl)
                {
                    return false;
                }
                if (ownAct.IsEntityCreated)
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region 翅膀

        /// <summary>
        /// A wing is tied either to an owner actor by UID or, when BelongID is 0, directly to the
        /// GameObject held in BelongGo.
        /// </summary>
        private bool CanShowWing(Actor actor)
        {

            if (!actor.NeedDisplay)
            {
                return false;
            }
            
            if (actor.ActData.ActorType == EActorType.Wing)
            {
                WingData wData = actor.ActData as WingData;
                uint ownUid = wData.BelongID;
                
                // A positive BelongID uses the owner actor; if that owner is not found, the wing
                // falls through to the false below.
                if (ownUid > 0)
                {
                    Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
                    if (ownAct != null)
                    {
                        if (ownAct.IsUnderPlayControl)
                        {
                            return true;
                        }
                        if (ownAct.IsEntityCreated)
                        {
                            return true;
                        }	
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (wData.BelongGo != null)
                {
                    // With no owner UID, a set BelongGo is enough to show the wing.
                    return true;
                }	
                else
                {
                    return false;
                }

                return false;
            }


            return false;
        }


        /// <summary>
        /// Kept while its owner actor is under play control or created, or, without an owner UID,
        /// while BelongGo is set. A missing owner, an owner without an entity, or no BelongGo
        /// destroys it.
        /// </summary>
        private bool CanDestroyWing(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            WingData wData = actor.ActData as WingData;
            uint ownUid = wData.BelongID;
            
            if (ownUid > 0)
            { 
                Actor ownAct = ActorManager.Instance.GetActorByUID(ownUid);
                if (ownAct != null)
                {
                    if (ownAct.IsUnderPlayControl)
                    {
                        return false;
                    }
                    if (ownAct.IsEntityCreated)
                    {
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (wData.BelongGo != null)
                {
                    return false;
                }
                else
                {	
                    return true;
                }
            }

            // Reached when the owner exists but is neither under play control nor created.
            return true;
        }

        #endregion


        #region messageActor

        /// <summary>
        /// Story actors are shown whenever NeedDisplay is set, with no distance or cap, and are
        /// destroyed only when it is cleared.
        /// </summary>
        private bool CanShowStoryActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }
             
            if (actor.ActData.ActorType == EActorType.Story)
            {
                return true;
            }
            
            return false;
        }
        private bool CanDestroyStoryActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            return false;
        }

        #endregion

        #region StoneActor

        /// <summary>
        /// Stone actors use the same NeedDisplay-only rule as story actors.
        /// </summary>
        private bool CanShowStoneActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }

            if (actor.ActData.ActorType == EActorType.Stone)
            {
                return true;
            }

            return false;
        }

        private bool CanDestroyStoneActor(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region

        /// <summary>
        /// Snares, countdowns, collections and escorts all use NeedDisplay plus the create and
        /// destroy distances, with no cap.
        /// </summary>
        private bool CanShowSnare(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }
            if (this.IsUnderCanCreateAera(actor))
            {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Same rule as snares: NeedDisplay, then the create distance.
        /// </summary>
        private bool CanShowCountDown(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }
            if (this.IsUnderCanCreateAera(actor))
            {
                return true;
            }
            return false;
        }

        private bool CanDestroySnare(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }     
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }
            return false;
        }
        
        private bool CanDestroyCountDown(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }     
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }
            return false;
        }
        
        #endregion
        
        #region 可收集物品

        /// <summary>
        /// Collections are not counted, so any number within the create distance may exist.
        /// </summary>
        private bool CanShowCollection(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }

            if (this.IsUnderCanCreateAera(actor))
            {
                return true;
            }
            
            return false;
        }

        private bool CanDestroyCollection(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region 护送Actor

        /// <summary>
        /// Escorts follow the same distance-only rule as collections.
        /// </summary>
        private bool CanShowEscort(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }

            if (this.IsUnderCanCreateAera(actor))
            {
                return true;
            }
            
            return false;
        }
        
        private bool CanDestroyEscort(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }
            
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region 宝宝

        /// <summary>
        /// Babies use the distance pair with no cap, plus one extra block on creation.
        /// </summary>
        private bool CanShowBaby(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return false;
            }

            // The baby whose GUID equals the local user's playeruid is not created while its
            // ActData.BabyId is 0.
            if (actor.GUID == UserDataManager.Instance.playeruid && actor.ActData.BabyId==0)
            {
                return false;
            }
            
            if (this.IsUnderCanCreateAera(actor))
            {
                return true;
            }

            return false;
        }
        
        
        /// <summary>
        /// The GUID and BabyId condition is not rechecked here, so an existing baby is removed only
        /// by NeedDisplay or distance.
        /// </summary>
        private bool CanDestroyBaby(Actor actor)
        {
            if (!actor.NeedDisplay)
            {
                return true;
            }     
            if (this.IsUnderCanDestroyAera(actor))
            {
                return true;
            }
            return false;
        }

        #endregion

    }
}
