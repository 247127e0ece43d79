/*
 * Holds the client-side state of one actor (player, monster, dropped item, snare or collectable)
 * and fills it from server property messages. SetActorProp resets some sentinel fields, then
 * SetActorPropValue sends each non-null sub-message to its setter. Those setters copy only the
 * fields flagged as Specified, so absent fields keep their old values. Many properties post a
 * NotificationManager message with the actor's guid, and post it only when the stored value
 * actually changes. Subclasses supply ActorType, SetModelInfo and SetBaseInfo, and can use the
 * protected helpers that apply model info and default belongings.
 */
using UnityEngine;
using System.Collections.Generic;
using EVVONEX.UI;

namespace EVVONEX.Core
{
    [SLua.CustomLuaClassAttribute]
    public abstract class ActorData
    {
        /// <summary>
        /// Set to true by SetPropOnActor, and only once a belongings entry is found for the given
        /// id.
        /// </summary>
        public bool gotWeapons;
        /// <summary>
        /// Starts at -1, so the first pkValue from the server always counts as a change and is
        /// evaluated for red-name display.
        /// </summary>
        public int pkValue = -1;
        /// <summary>
        /// Three states: -1 means not yet evaluated, 0 means no red name, 1 means red name. The
        /// first evaluation from -1 sets the value without posting RedNameStateChange.
        /// </summary>
        public int showRedname = -1;
        protected uint guid; // 玩家实体唯一ID
        public uint EntityID;///实体ID，创建出来后，就不会变了
        /// <summary>
        /// A sentinel that no real dizzy, follower or mount value equals. After a reset, the next
        /// incoming value always differs and posts its change notification.
        /// </summary>
        private const int initNum = -10;
        private int typeID;//职业
        public int Level;//等级
        public string NickName;//昵称
        public int PKMode;//PK模式
        public long PlayerID;//玩家数据库ID
        public int titleID;//玩家称号ID
        public string titleName;// 玩家称号名称
        public int headID;
        public string headName;
        public int bodyID;
        public string bodyName;
        public int mainHandID;
        public string mainHandName;
        public int offHandID;
        public string offHandName;
        public int footPrintID;
        public int honorID;
        public long guildID;//玩家所属公会id
        public string guildName;
        public long teamID;//玩家所属队伍ID
        public int dropOwner;//Boss死亡后,掉落物归属
        public int hangup;//死亡后复活点
        public int marryState; //结婚状态:-1：未结婚；0：求婚中；1：已结婚
        public string partnerName; //配偶昵称
        private int currentWingID;//翅膀模型ID
        public long shieldMax; //护盾最大值
        public long shield; //护盾当前值
        public string serverName;//跨服服务器名字
        public int serverId;//跨服服务器ID
        /// <summary>
        /// Caches the wedding-name template resolved for this actor's TypeID. It is looked up only
        /// the first time a partner nickname arrives.
        /// </summary>
        private string weddingNick;//婚礼昵称
        public int snareID;
        public int collectID;//采集ID
        /// <summary>
        /// Model info kept so that a Morph value of -1 can restore the actor's normal size and
        /// speed figures.
        /// </summary>
        public CusProtobuf.ModelInfoECont baseModelInfoECont;
        /// <summary>
        /// Stores 1 for dizzy, -1 for not dizzy, and initNum after SetActorProp. Because of
        /// initNum, even a first "not dizzy" value (-1) differs and posts DizzyChange.
        /// </summary>
        private int currentDizzy;

        public int campID;
        public int invadeID;
        private int currentMountID;
        private int fowingLightId;
        private int fantasyId;//幻甲ID
        private int currentPetID;
        public int petItemID;
        private int currentFollowerID;
        private int currentEscortID;                      // 护送
        /// <summary>
        /// -1 means no transform model. While it is above 0, SetAvatar withholds the
        /// head/body/weapon refresh notification.
        /// </summary>
        private int currentChModel = -1;
      
        public bool isPick;
        private int currentBabyId = -1;


        /// <summary>
        /// 战斗角色类型
        /// </summary>
        public abstract EActorType ActorType { get; }

        public abstract void SetModelInfo(); //设置模型、碰撞体。

        public abstract void SetBaseInfo();//设置基本信息

        /// <summary>
        /// 设置角色的属性集
        /// </summary>
        public void SetActorProp(CusProtobuf.PActorPropSet pPropSet)
        {

            //initialize
            currentDizzy = initNum;
            // Resetting these backing fields to initNum before applying the message makes the
            // dizzy, follower and mount setters treat every incoming value as new, so listeners
            // always get a notification for a freshly set actor.
            currentFollowerID = initNum;
            currentMountID = initNum;

            SetActorPropValue(pPropSet);
        }

        /// <summary>
        /// 获得角色GUID
        /// </summary>
        /// <returns></returns>
        public uint GetActorGUID()
        {
            return guid;
        }

        /// <summary>
        /// Each sub-message is applied only when present, so one call can update any mix of
        /// fighter, item, monster, player, snare and collect data. The order is fixed: fighter data
        /// first, player data after monster data.
        /// </summary>
        public void SetActorPropValue(CusProtobuf.PActorPropSet actorProp)
        {
            // The custom JSON string is replaced only when the message flags it. Otherwise
            // CusJsonString keeps its last value.
            if(actorProp.customSpecified)
                CusJsonString = actorProp.custom;
            if (actorProp.fighterProp != null) { CusProtobuf.PFighterProp fprop = actorProp.fighterProp; SetFighterProp(fprop);}
            if (actorProp.itemProp != null) { CusProtobuf.PItemProp iprop = actorProp.itemProp; SetItemProp(iprop); }
            if (actorProp.monsterProp != null) { CusProtobuf.PMonsterProp mprop = actorProp.monsterProp; SetMonsterProp(mprop); }
            if (actorProp.playerProp != null) { CusProtobuf.PPlayerProp pprop = actorProp.playerProp; SetPlayerProp(pprop); }
            if (actorProp.snareProp != null) { CusProtobuf.PSnareProp snprop = actorProp.snareProp; SetSnareProp(snprop); }
            if (actorProp.collectProp != null) { CusProtobuf.PCollectProp snprop = actorProp.collectProp; SetCollectProp(snprop); }
        }

        // 角色TypeID
        public int TypeID
        {
            get { return typeID; }
            // When a positive type ID changes to a different one, the actor counts as transformed.
            // Head and body are cleared, and TypeIDChange is posted.
            set
            {
                int oldId = typeID;
                typeID = value;
                // An old value of 0 is the first assignment, so it clears nothing. For example,
                // 0→3 only stores 3, while 3→5 zeroes headID and bodyID. Those zeroes make the
                // next SetAvatar see a difference and reload both model names.
                if (oldId > 0 && oldId != typeID)
                {
                    // 变身情况
                    bodyName = null;
                    headName = null;
                    bodyID = 0;
                    headID = 0;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.TypeIDChange,guid);
                }
            }
        }

        /// <summary>
        /// 角色半径
        /// </summary>
        public float Radius { get; set; }

        /// <summary>
        /// 角色高度
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// 死亡击飞距离
        /// </summary>
        public float DieFlyDis { get; set; }

        /// <summary>
        /// 受击晃动距离
        /// </summary>
        public float HitShakeDis { get; set; }

        /// <summary>
        /// 缩放比例
        /// </summary>
        public float Scale { get; set; }

        /// <summary>
        /// 大小
        /// </summary>
        public float Size { get; set; }

        /// <summary>
        /// 翅膀模型ID
        /// </summary>
        public int wingID{
            get { return currentWingID; }
            // Posts WingStateChange only on a real change. SetAvatar assigns this on every call,
            // so unchanged wings post nothing.
            set
            {
                int cache = value;
                if (currentWingID != cache) 
                {
                    currentWingID = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.WingStateChange, guid);
                }
            }
        }
        /// <summary>
        /// 设置玩家属性
        /// </summary>
        public void SetPlayerProp(CusProtobuf.PPlayerProp playerProp)
        {
            // Applies the player fields flagged as Specified, posting a change notification for
            // most of them. Order matters: roleType is applied before the avatar at the end, so a
            // type change clears head and body before SetAvatar re-resolves them.
            if (playerProp.serverNameSpecified)
            { serverName = playerProp.serverName;}
            if (playerProp.serverIdSpecified) { serverId = playerProp.serverId; }
            if (playerProp.levelSpecified) { Level = playerProp.level; }
            if (playerProp.nickSpecified) 
            {
                NickName = playerProp.nick;
                NotificationManager.Instance.PostNotification(ENotificationInfo.NickNameChange, guid);
            }
            if (playerProp.pkModeSpecified) { PKMode = playerProp.pkMode; }
            if (playerProp.playerIdSpecified) { PlayerID = playerProp.playerId; }
            if (playerProp.roleTypeSpecified)
            {
                TypeID = playerProp.roleType;
            }

            if (playerProp.guildIdSpecified) { guildID = playerProp.guildId; }
            // guildName is taken and GuildNameChange posted whenever guildIdSpecified is set,
            // together with guildID.
            if (playerProp.guildIdSpecified) 
            {
                guildName = playerProp.guildName;
                NotificationManager.Instance.PostNotification(ENotificationInfo.guildNameChange, guid);
            }

            if (playerProp.teamIdSpecified) { teamID = playerProp.teamId; }
            // The red-name flag is recomputed only when pkValue changes. The notification goes out
            // only when the flag flips after its first evaluation. Example: -1→50 (red) stores 1
            // silently; a later 50→0 (not red) stores 0 and posts RedNameStateChange.
            if (playerProp.pkValueSpecified)
            {
                int cache = playerProp.pkValue;
                if (pkValue != cache)
                {
                    bool needShowRedName = PKRuleTable.NeedShowRedName(cache);
                    int newCache = needShowRedName ? 1 : 0;
                    pkValue = cache;
                    if (showRedname != newCache)
                    {
                        int oldValue = showRedname;
                        showRedname = newCache;
                        if (oldValue != -1)
                        {
                            NotificationManager.Instance.PostNotification(ENotificationInfo.RedNameStateChange, guid);
                        }
                    }
                }
            }

            if (playerProp.dropOwnerSpecified)
            {
                dropOwner = playerProp.dropOwner;
                NotificationManager.Instance.PostNotification(ENotificationInfo.BossDropBelongUpdate, guid);
            }
            if (playerProp.hangupSpecified)
            {
                hangup = playerProp.hangup;
                NotificationManager.Instance.PostNotification(ENotificationInfo.OfflineHangupUpdate,guid);
            }

            //称号
            if (playerProp.titleIdSpecified)
            {
                titleID = playerProp.titleId;
                // If the title table has no entry for this ID, titleName keeps its previous value,
                // but TitleChange is still posted.
                CusProtobuf.TitleDetailECont titleData = TitleTable.GetTitleDataByID((uint)titleID);
                if (titleData != null)
                {
                    titleName = titleData.sprite;
                }
                NotificationManager.Instance.PostNotification(ENotificationInfo.TitleChange, guid);
            }
            //荣誉
            if (playerProp.honorIdSpecified)
            {
                honorID = playerProp.honorId;
                NotificationManager.Instance.PostNotification(ENotificationInfo.HonorChange, guid);
            }

            //小精灵
            if (playerProp.GuardianSpecified)
            {
                petItemID = playerProp.Guardian;
                // The pet entity ID comes from the item's model string through GetPetIDByItemID.
                // An item ID of 0 gives -1.
                PetEntityID = GetPetIDByItemID(petItemID);
            }
            // An isMarry value of -1 is ignored entirely. The partner display name is rebuilt only
            // when a nickname accompanies the state.
            if (playerProp.isMarrySpecified && playerProp.isMarry != -1)
            {
                this.marryState = playerProp.isMarry;
                if (playerProp.nickNameSpecified)
                {
                    if (weddingNick == null)
                    {
                        // The const-table entry holds a bracketed, comma-separated list of
                        // wedding-nick IDs, one per role type. The brackets are stripped before
                        // splitting.
                        string contentIDs = ConstTable.GetContentByID(42203);//从根据职业读取婚礼昵称ID
                        contentIDs = contentIDs.Replace("[", string.Empty);
                        contentIDs = contentIDs.Replace("]", string.Empty);
                        string[] fStrings = contentIDs.Split(',');
                        // The list is indexed by TypeID - 1. For example, TypeID 2 reads the
                        // second ID in the list, so TypeID must be at least 1 and within the list
                        // length.
                        this.weddingNick = MarryNickTable.GetNickNameECont(int.Parse(fStrings[TypeID - 1]));
                    }
                    // The cached template receives the partner's nickname as its {0} argument.
                    this.partnerName = string.Format(this.weddingNick, playerProp.nickName);
                    NotificationManager.Instance.PostNotification(ENotificationInfo.MarryStateChange,guid);
                }
            }
            //变身
            if (playerProp.chModelSpecified)
            {
                ChModel = playerProp.chModel;            
            }

            //护盾
            if (playerProp.shieldmaxSpecified && playerProp.shieldmax != -1 && playerProp.shieldmax != shieldMax) 
            {
                this.shieldMax = playerProp.shieldmax;
                NotificationManager.Instance.PostNotification(ENotificationInfo.ShieldChange,null);
            }

            if (playerProp.shieldSpecified && playerProp.shield != -1 && playerProp.shield != shield) 
            {
                this.shield = playerProp.shield;
                NotificationManager.Instance.PostNotification(ENotificationInfo.ShieldChange,null);
            }

            //防止出现因为avatar中的字段没有被设置，而把原有的avatar中的字段也给清空了的情况
            CusProtobuf.PAvatar avatarInfo = playerProp.avatar;
            // Always called, even when avatar is null. SetAvatar ignores null and compares each
            // field with the stored ID, so unchanged parts are left alone.
            SetAvatar(avatarInfo);
        }

        public void SetSnareProp(CusProtobuf.PSnareProp snareProp)
        {
            if (snareProp.snareIdSpecified) { snareID = snareProp.snareId; }
            
        }

        public void SetCollectProp(CusProtobuf.PCollectProp collectProp)
        {
            if (collectProp.collectIdSpecified) { collectID = collectProp.collectId; }

        }

        /// <summary>
        /// For each of head, cloth, main hand and off hand, it updates the ID only when it differs
        /// and resolves the model name from ItemTable (null when the item is unknown). One combined
        /// refresh notification follows for these, while footprint and wing post their own
        /// notifications.
        /// </summary>
        public void SetAvatar(CusProtobuf.PAvatar avatarInfo)
        {
            if (avatarInfo != null)
            {
                bool needRefresh = false;
                // Comparing with the stored ID avoids table lookups and refreshes when the server
                // resends the same equipment.
                if (avatarInfo.head != headID)
                {
                    headID = avatarInfo.head;
                    int headIDTmp = avatarInfo.head;
        
                    CusProtobuf.ItemECont headItemInfo = ItemTable.GetBaseInfoByTypeID(headIDTmp);
                    if (headItemInfo != null)
                        headName = headItemInfo.model;
                    else
                    {
                        headName = null;
                        CustomDebug.LogWarning(guid + "的不存在HeadID" + headID);
                    }
                    needRefresh = true;
                }


                if (avatarInfo.cloth != bodyID)
                {
                    bodyID = avatarInfo.cloth;
                    int bodyIDTmp = avatarInfo.cloth;
                    CusProtobuf.ItemECont bodyItemInfo = ItemTable.GetBaseInfoByTypeID(bodyIDTmp);
                    if (bodyItemInfo != null)
                        bodyName = bodyItemInfo.model;
                    else
                    {
                        bodyName = null;
                        CustomDebug.LogWarning(guid + "的不存在ClothID" + bodyID);
                    }
                    needRefresh = true;
                }

                if (avatarInfo.mainHand != mainHandID)
                {
                    mainHandID = avatarInfo.mainHand;
                    needRefresh = true; 
                    CusProtobuf.ItemECont mainHandItem = ItemTable.GetBaseInfoByTypeID(mainHandID);
                    if (mainHandItem != null)
                        mainHandName = mainHandItem.model;
                    else
                    {
                        mainHandName = null;
                    }
                }

                if (avatarInfo.offHand != offHandID)
                {
                    offHandID = avatarInfo.offHand;
                    needRefresh = true;

                    CusProtobuf.ItemECont offHandItem = ItemTable.GetBaseInfoByTypeID(offHandID);
                    if (offHandItem != null)
                        offHandName = offHandItem.model;
                    else
                    {
                        offHandName = null;
                    }
                }
                // Footprint changes post their own notification immediately and do not set
                // needRefresh.
                if (avatarInfo.footmark != footPrintID)
                {
                    footPrintID = avatarInfo.footmark;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.FootPrintStateChange, guid);
                }
                // The equipment refresh is suppressed while a transform model is active (ChModel >
                // 0). The IDs and names are still updated, so they are ready when the transform
                // ends.
                if (needRefresh && ChModel <= 0)
                {
                    NotificationManager.Instance.PostNotification(ENotificationInfo.HeadOrBodyOrWeaponStateChange, guid);
                }
                //翅膀
                wingID = avatarInfo.wing;
            }
        }

        public int MonsterID { get; set; }
        public int BossId { get; set; }
        public int CreateTime { get; set; }
        /// <summary>
        /// Sets TypeID from the monster ID, so a change between two positive monster IDs triggers
        /// the transform reset in the TypeID setter.
        /// </summary>
        private void SetMonsterProp(CusProtobuf.PMonsterProp monsterProp)
        {
            if (monsterProp.monsterIdSpecified)
            {
                TypeID = monsterProp.monsterId;
                MonsterID = monsterProp.monsterId;
                //要设置等级,默认等级为配置表等级
                CusProtobuf.MonsterECont monsterECont = MonsterTable.GetMonsEContByID(TypeID);
                // The server level is used first. When the table marks the monster as not
                // level-dynamic (leveldynamic == 0), the table's fixed level overrides it.
                Level = monsterProp.level;
                if (monsterECont != null && monsterECont.leveldynamic == 0)
                {
                    Level = (int)monsterECont.level;
                }
            }
            if (monsterProp.bossIdSpecified) 
            {
                BossId = monsterProp.bossId;
            }
            if (monsterProp.createTimeSpecified) 
            {
                CreateTime = monsterProp.createTime;
            }
        }

        /// <summary>
        /// 当前生命值
        /// </summary>
        public ulong HP { get; set; }
        /// <summary>
        /// 最大生命值
        /// </summary>
        public ulong MaxHP { get; set; }

        /// <summary>
        /// 当前魔法值
        /// </summary>
        public ulong MP { get; set; }

        /// <summary>
        /// 最大魔法值
        /// </summary>
        public ulong MaxMP { get; set; }

        public int Morph { get; set; }

        /// <summary>
        /// Posts MorphStateChange only when the transform model ID actually changes.
        /// </summary>
        public int ChModel{
            get { return currentChModel; }
            set
            {
                int cache = value;
                if (currentChModel != cache)
                {
                    currentChModel = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.MorphStateChange,guid);
                }
            }
        }

        /// <summary>
        /// 当前移动速度:当前移速系数
        /// </summary>
        public float MoveSpeed { get; set; }

        /// <summary>
        /// 基础移动速度
        /// </summary>
        public float BaseMoveSpeed { get; set; }

        /// <summary>
        /// Reading is true only for 1, so both -1 and initNum read as not dizzy.
        /// </summary>
        public bool IsDizzy{
            get{
                return currentDizzy == 1;
            }
            set{
                int cache = value ? 1 : -1;
                if (cache != currentDizzy)
                {
                    currentDizzy = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.DizzyChange,guid);
                }
            }
        }

        /// <summary>
        /// Current speed relative to base. For example, BaseMoveSpeed 2.5 (table speed 250 × 0.01)
        /// and MoveSpeed 3 give 1.2. Before model info sets a base (0), the scale is 1.
        /// </summary>
        public float MoveSpeedScale
        {
            get
            {
                if (BaseMoveSpeed == 0)
                    return 1.0f;

                return MoveSpeed / BaseMoveSpeed;
            }
        }

        /// <summary>
        /// 当前攻击速度：当前攻速系数
        /// </summary>
        public float AttackSpeed { get; set; }

        /// <summary>
        /// 基础攻击速度
        /// </summary>
        public float BaseAttackSpeed
        { 
            get 
            {
                return 10000f;
            }
        }


        /// <summary>
        /// AttackSpeed is divided by the fixed base 10000, then raised to Config.AttackSpeedPowNum.
        /// An AttackSpeed of 10000 therefore always gives 1, whatever the exponent.
        /// </summary>
        public float AttackSpeedScale 
        {
            get
            {
                if (BaseAttackSpeed == 0)
                    return 1;

                float tempScale = AttackSpeed / BaseAttackSpeed;

                float speed = Mathf.Pow(tempScale, Config.AttackSpeedPowNum);
                return speed;
            }
        }

        /// <summary>
        /// 冲击速度
        /// </summary>
        public float RushSpeed { get; set; }

        // 坐骑
        public int MountID
        {
            get { return currentMountID; }
            // Same change-only pattern as the following ID properties: store, then post the
            // matching notification only when the value differs.
            set
            {
                int cache = value;
                if (currentMountID != cache)
                {
                    currentMountID = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.MountStateChange, guid);
                }
            }
        }
        //炫光
        public int FowingLightId
        {
            get { return fowingLightId; }
            set
            {
                int cache = value;
                if (fowingLightId != cache)
                {
                    fowingLightId = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.FowingLightChange, guid);
                }
            }
        }
        //幻甲
        public int FantasyId
        {
            get { return fantasyId; }
            set
            {
                int cache = value;
                if (fantasyId != cache)
                {
                    fantasyId = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.FantasyChange, guid);
                }
            }
        }

        // 精灵
        public int PetEntityID
        {
            get { return currentPetID; }
            set
            {
                int cache = value;
                if (currentPetID != cache)
                {
                    currentPetID = cache;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.PetStateChange, guid);
                }
            }
        }

        /// <summary>
        /// Maps a pet item ID to a pet entity ID by parsing the item's model string as an integer.
        /// Input 0 or an item missing from ItemTable gives -1.
        /// </summary>
        private int GetPetIDByItemID(int input)
        {
            if (input == 0)
            {
                return -1;
            }
            CusProtobuf.ItemECont ice = ItemTable.GetBaseInfoByTypeID(input);
            if (ice != null)
            {
                string id_str = ice.model;
                int id = -1;
                // TryParse sets id to 0 when the model string is not an integer, and that 0 is
                // returned.
                bool result = int.TryParse(id_str, out id);
                return id;
            }
            else
            {
                CustomDebug.Log("id为:" + input + "的小精灵找不到");
            }
            return -1;
        }
        // 跟随
        public int FollowerID
        {
            get { return currentFollowerID; }
            set
            {
                int cache = value;
                if (currentFollowerID != cache)
                {
                    currentFollowerID = cache;

                    NotificationManager.Instance.PostNotification(ENotificationInfo.FollowerStateChange, guid);
                }
            }
        }

        // 护送
        public int EscortID
        {
            get { return currentEscortID; }
            set
            {
                if (currentEscortID != value)
                {
                    currentEscortID = value;

                    NotificationManager.Instance.PostNotification(ENotificationInfo.EscortUpdate, guid);
                }
            }
        }

        public int BabyId
        {
            get { return currentBabyId; }
            set
            {
                if (currentBabyId != value)
                {
                    currentBabyId = value;
                    NotificationManager.Instance.PostNotification(ENotificationInfo.BabyUpdate, guid);
                }
            }
        }

        /// <summary>
        /// For the local player, the baby ID comes from UserDataManager instead of this actor's own
        /// BabyId.
        /// </summary>
        public int ShowBabyId
        {
            get
            {
                if (IsPlayer)
                    return UserDataManager.Instance.BabyId;
                return BabyId;
            }
        }
        #region 判断

        /// <summary>
        /// The actor counts as the player when its guid equals the player actor's GUID in
        /// ActorManager.
        /// </summary>
        public bool IsPlayer
        {
            get 
            { 
                return guid == ActorManager.Instance.Player.GUID; 
            }
        }
        #endregion 
        //========================================//
        /// <summary>
        /// 设置角色属性：角色， 怪物， NPC的共有属性
        /// </summary>
        public void SetFighterProp(CusProtobuf.PFighterProp fighterProp)
        {
            // Applies the stats shared by every fighter type. It goes through the property
            // setters, so mount, follower, escort, baby, dizzy and similar changes post their
            // notifications.
            if (fighterProp.hpSpecified) { HP = fighterProp.hp; }
            if (fighterProp.hpmaxSpecified) { MaxHP = fighterProp.hpmax; }

            if (fighterProp.mpSpecified) { MP = fighterProp.mp; } 
            if (fighterProp.mpmaxSpecified) { MaxMP = fighterProp.mpmax; }

            if (fighterProp.movespeedSpecified) { MoveSpeed = fighterProp.movespeed; } 
            if (fighterProp.atkspeedSpecified) { AttackSpeed = fighterProp.atkspeed; }

            if (fighterProp.mountIdSpecified) { MountID = fighterProp.mountId; }
            // A light-effect ID of -1 is skipped, so the current value stays.
            if (fighterProp.fowingLightIdSpecified && fighterProp.fowingLightId != -1) { FowingLightId = fighterProp.fowingLightId; }
            if (fighterProp.fantasyIdSpecified) { FantasyId = fighterProp.fantasyId; }
            if (fighterProp.followerIdSpecified) { FollowerID = fighterProp.followerId; }

            if (fighterProp.campSpecified) { campID =fighterProp.camp; }
            if (fighterProp.invadeSideSpecified) { invadeID = fighterProp.invadeSide; }
            if (fighterProp.escortIdSpecified) { EscortID = fighterProp.escortId; }

            if (fighterProp.babyIdSpecified) { BabyId = fighterProp.babyId; }
            /// <summary>
            /// 眩晕状态
            /// </summary>
            if (fighterProp.dizzySpecified) { IsDizzy = fighterProp.dizzy == -1 ? false : true; }

             if (fighterProp.morphSpecified) 
             { 
                 //变身值为-1时候，要恢复原来模型大小信息 
                 Morph = fighterProp.morph;
                 // A Morph value of -1 restores the stored base model info. Any other value loads
                 // model info for that ID from MonsterTable; if the lookup returns null,
                 // SetModelInfo keeps the current figures.
                 if (Morph == -1)
                 {
                     SetModelInfo(baseModelInfoECont);
                 }
                 else
                 {
                     CusProtobuf.ModelInfoECont modelinfo = MonsterTable.GetModelInfoByID((uint)Morph);                   
                     SetModelInfo(modelinfo);
                 }
             }
        }

        /// <summary>
        /// A null argument leaves all figures unchanged and only defaults Scale to 1 if it is still
        /// 0. Otherwise every size and speed figure is replaced from the table entry.
        /// </summary>
        protected void SetModelInfo(CusProtobuf.ModelInfoECont mie)
        {
            if (mie == null)
            {
                if (Scale == 0)
                    Scale = 1;
                return;
            }
            Radius = mie.width;
            // The table values are scaled into game units. For example, speed 250 gives 2.5,
            // flyrate 30 gives 3, and shakerate 20 gives 0.2.
            BaseMoveSpeed = mie.speed * 0.01f;
            DieFlyDis = mie.flyrate * 0.1f;
            HitShakeDis = mie.shakerate * 0.01f;
            Height = mie.height;
            Scale = mie.scale;
            Size = mie.size;
        }
        //设置角色的一些属性,包括衣服,坐骑,武器
        protected void SetPropOnActor(uint belongid)
        {
            // Applies default equipment and mount from a belongings-table entry. An unknown id
            // changes nothing.
            CusProtobuf.BelongingsECont belong = BelongingTable.GetBelongsByID(belongid);
            if (belong == null)
                return;
            gotWeapons = true;
            // Takes a PAvatar from the pool, or creates one, then fills only the parts the
            // belongings entry specifies.
            CusProtobuf.PAvatar avatarInfo = CusProtobuf.ClassLibrary.TryGetInstance(typeof(CusProtobuf.PAvatar)) as CusProtobuf.PAvatar;
            if (avatarInfo == null)
            {
                avatarInfo = new CusProtobuf.PAvatar();
            }

            if (belong.bodyIdSpecified) { avatarInfo.cloth = (int)belong.bodyId; }
            if (belong.headIdSpecified) { avatarInfo.head = (int)belong.headId; }
            if (belong.mainhandIdSpecified) { avatarInfo.mainHand = (int)belong.mainhandId; }
            if (belong.offhandIdSpecified) { avatarInfo.offHand = (int)belong.offhandId; }
            if (belong.wingIdSpecified) { avatarInfo.wing = (int)belong.wingId; }
            // The mount is routed through a temporary PFighterProp so that MountID's change
            // notification fires the same way as for server data. The object is recycled right
            // after use.
            if (belong.rideIdSpecified)
            {
                CusProtobuf.PFighterProp fighterProp = CusProtobuf.ClassLibrary.TryGetInstance(typeof(CusProtobuf.PFighterProp)) as CusProtobuf.PFighterProp;
                if (fighterProp == null)
                {
                    fighterProp = new CusProtobuf.PFighterProp();
                }
                fighterProp.mountId = (int)belong.rideId;
                SetFighterProp(fighterProp);
                CusProtobuf.PFighterPropDealer.OnRecycle(fighterProp);
            }

            SetAvatar(avatarInfo);
            // The avatar object is recycled after SetAvatar, because SetAvatar only copies its
            // values.
            CusProtobuf.PAvatarDealer.OnRecycle(avatarInfo);
        }

        public int ItemID { get; set; }

        public uint DroperUid { get; set; }

        public int ItemNum { get; set; }

        public List<long> OwnerUidList { get; set; }

        //0=表示公开 1=表示queqin 2=表示队伍
        public int ItemState { get; set; }

        /// <summary>
        /// Replaces item-drop data. The owner list is rebuilt in full from the message, or emptied
        /// when the message has none. isPick is reset on every call.
        /// </summary>
        public void SetItemProp(CusProtobuf.PItemProp itemProp)
        {
            if (itemProp.itemIdSpecified) { ItemID = itemProp.itemId; }
            if (itemProp.droperUidSpecified) { DroperUid = itemProp.droperUid; }
            if (itemProp.itemNumSpecified) { ItemNum = itemProp.itemNum; }
            // The existing list instance is reused and cleared, not reallocated, when it already
            // exists.
            if (itemProp.dropOwners != null)
            {
                int numLen = (itemProp.dropOwners).Count;
                if (OwnerUidList == null)
                {
                    OwnerUidList = new List<long>();
                }
                else
                {
                    OwnerUidList.Clear();
                }
                for (int i = 0; i < numLen; i++) { OwnerUidList.Add(itemProp.dropOwners[i]); }
            }
            else if (OwnerUidList != null && OwnerUidList.Count > 0)
            {
                OwnerUidList.Clear();
            }
            if (itemProp.stateSpecified) { ItemState = itemProp.state; }
            isPick = false;
        }

        /// <summary>
        /// 宝石值
        /// </summary>
        public int StonePoint { get; set; }

        public string CusJsonString {get;set;}
    }
}
