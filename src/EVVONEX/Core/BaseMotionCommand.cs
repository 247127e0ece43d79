/*
 * Declares shared types for the core namespace: generic void callback delegates with zero to seven
 * arguments, a resource-loaded callback, a motion command interface, the notification id enum, and
 * many value structs that describe map, spawn, trigger step and preview settings. The structs hold
 * data only, with no behaviour, and most begin with an int id. Those marked Serializable can be
 * saved and edited through Unity's serializer. Assigning a struct copies its fields, but List and
 * array fields still refer to the same collection, so copies share it.
 */
using UnityEngine;

namespace EVVONEX.Core
{
    /// <summary>
    /// BaseDelegate is overloaded by type parameter count, so each arity from none to seven is a
    /// separate delegate type; a method converts to the one whose argument count and types match,
    /// and every one of them returns void.
    /// </summary>
    public delegate void BaseDelegate();
    public delegate void BaseDelegate<T>(T obj);
    public delegate void BaseDelegate<T1, T2>(T1 obj1, T2 obj2);
    public delegate void BaseDelegate<T1, T2, T3>(T1 obj1, T2 obj2, T3 obj3);
    public delegate void BaseDelegate<T1, T2, T3, T4>(T1 obj1, T2 obj2, T3 obj3, T4 obj4);
    public delegate void BaseDelegate<T1, T2, T3, T4, T5>(T1 obj1, T2 obj2, T3 obj3, T4 obj4, T5 obj5);
    public delegate void BaseDelegate<T1, T2, T3, T4, T5, T6>(T1 obj1, T2 obj2, T3 obj3, T4 obj4, T5 obj5, T6 obj6);
    public delegate void BaseDelegate<T1, T2, T3, T4, T5, T6, T7>(T1 obj1, T2 obj2, T3 obj3, T4 obj4, T5 obj5, T6 obj6, T7 obj7);

    /// <summary>
    /// 资源加载完成回调
    /// </summary>
    public delegate void LoadResFinishDelegate(string resName, object res);

    /// <summary>
    /// 基础动作命令
    /// </summary>
    public interface IBaseMotionCommand
    {
        /// <summary>
        /// Read-only; the value is one of EBaseMotionType's members, which run from Idle = 0 to
        /// Collect = 11.
        /// </summary>
        EBaseMotionType baseMotionType { get; }
        float ClientTime { get; }
    }

    /// <summary>
    /// 事件类型(随着客户端版本发行时自然就不兼容了
    /// </summary>
    public enum ENotificationInfo
    {
        /// <summary>
        /// Every member has an explicit value and the values have gaps, for example 24 to 30, 37 to
        /// 40 and 102 to 401, so members cannot be walked by incrementing from the first; adding a
        /// member means picking an unused number below Max.
        /// </summary>
        AutoFightChange = 2,
        PlayerDie = 3,
        PhpResponse = 4,
        aiNode = 5,                 // AI节点
        MountStateChange = 10,      // 坐骑状态改变
        FollowerStateChange = 11,   // 跟随者形象状态改变
        HeadOrBodyOrWeaponStateChange = 12,  // 头部,身体或武器状态改变
        WingStateChange = 13,   // 翅膀状态改变
        TitleChange = 14,       // 称号状态改变
        NickNameChange = 15,     // 昵称改变
        PetStateChange = 16,        // 宠物更换
        HonorChange = 17,           // 荣誉模型更改
        guildNameChange = 18,  //公会名变化                             
        RedNameStateChange = 19,       //红名状态
        FowingLightChange = 20,       //仙力状态
        FantasyChange = 21,       //幻兽状态
        EscortUpdate = 22,		  //护送状态
        MarryStateChange = 23,     //婚戒状态改变
        TypeIDChange=24, //类型改变
        OnFingerPress=30,  //手指压住
        OnFingerRelease=31 , //手指释放
        MorphStateChange = 32, //变身状态改变
        BossDropBelongUpdate = 33, //boss归属权限更新
        OfflineHangupUpdate = 34, //离线挂机状态更新
        BabyUpdate = 35, //宝宝更新状态
        FootPrintStateChange = 36, //脚印状态发生改变
        ShieldChange = 37, //防御力改变(特殊效果)
        showfloattip=40, //显示浮动tip
        atkmodechange=41,
        ShowUI = 42, //打开面板
        BossHurt = 43, //boss血量被改变
        BossStoryState=46, //boss是否在剧情状态
        ShowScreenText =47,//屏幕显示提示文字
        StoryOverHeadHead = 48, //剧情状态结束，ok以及剧情结束后处理的好时机
        StoryTalkState = 49,
        createroleani=51,//创建角色玩家播放动作
        selectroleani=52,//选择角色播放动作
        ActorBubble = 53,//actor的气泡值改变
        DupPropCount =54,//全局消耗物品改变

        InitBuff =60 , //光环（buff）初始化
        AddBuff = 61,//光环（buff）添加
        UpdateBuff = 62,//光环（buff）更新
        RemoveBuff = 63,//光环（buff）移除
        DizzyChange =64,
        OnInlineTextFingerPress = 68,
        OnInlineTextFingerRelease=69,
        
        hrefClickMsg=70 ,
        CallFromNative = 71,
        ClickCollection=72,

        ClickNpc = 75,
        SYSTEM_FUNC_FIRST_OPEN_MSG=76, // 主界面提示
        SYSTEM_FUNC_OPEN_MSG=77, // 开启功能通知
        SYSTEM_FUNC_CLOSE_MSG=78, // 关闭功能通知

        UpdateWorshipStonePos = 81,
        ClickStone =82,
        UpdateIfShowHonor =83,
        CancelSelectWorshipStone = 84,
        EnterSnareArea=86 ,//英雄进入某个点
        OutOfSnareArea = 87,//英雄离开某个点
        ActorTitleLevelUp = 88, //称号升级(Lua)
        ActorPartnerNotify = 89, //伴侣信息变化(Lua)
        ActorTimeVipNotify = 90, //限时VIP变化(Lua)
        GAME_STAGE = 102,  //游戏状态变化
        //network
        NetworkStrengthState = 401,//网络状态变化
        WorshipGuildInfoUpdate =483,//膜拜公会数据更新

        /// <summary>
        /// At 512, Max is above every other member, the largest being 483, so an array of 512
        /// entries has a slot for each member except Max itself.
        /// </summary>
        Max= 512
    }
    
    /// <summary>
    /// 自动寻路经过的点信息
    /// </summary>
    [System.Serializable]
    public struct PathVO
    {
		public int id;
		/// <summary>
		/// wayPoints is a reference: copying a PathVO copies the reference, so both copies see the
		/// same list of points, and a default PathVO holds null here.
		/// </summary>
		public System.Collections.Generic.List<UnityEngine.Vector3> wayPoints;
    }

    /// <summary>
    /// 传送所需信息
    /// </summary>
    [System.Serializable]
    public struct PlayerBornVO
    {
        public int id;
		public float faceAngle;	
		public UnityEngine.Vector3 position;
		public float radius;
		public int camp;
    }

    /// <summary>
    /// 地图大小的信息
    /// </summary>
    [System.Serializable]
    public struct MapSizeVO
    {        
        public int id;        
        public UnityEngine.Vector3 minVector;
        public UnityEngine.Vector3 maxVector;

        /// <summary>
        /// angle is stored next to the two bounds; the struct does not combine it with them in any
        /// way.
        /// </summary>
        public float angle;
    }

    /// <summary>
    /// 地图可行走区域及地图相机信息
    /// </summary>
    [System.Serializable]
    public struct MapVO
    {
        public UnityEngine.Vector3[] walkableMeshPointArray;
        /// <summary>
        /// Stored beside walkableMeshPointArray, but nothing in the struct ties the two arrays
        /// together or checks that each index is within the point array's length; the two
        /// notWalkable fields below pair up the same way.
        /// </summary>
        public int[] walkablePointIndex;
        public UnityEngine.Vector3[] notWalkableMeshPointArray;
        public int[] notWalkablePointIndex;
        public float mapCamFarClipPlane;
        public float mapCamSize;
        public UnityEngine.Vector3 mapCamPos;
        public UnityEngine.Vector3 mapCamRotation;
    }


	/// <summary>
	/// 自由战斗区
	/// </summary>
	[System.Serializable]
	public struct FreeFightAreaVO {
		public int id;
		
		/// <summary>
		/// Unlike MapSizeVO, these bounds are Vector2, so only two coordinates are kept; SafeAreaVO
		/// below has exactly the same layout.
		/// </summary>
		public UnityEngine.Vector2 minVector;
		public UnityEngine.Vector2 maxVector;

		public float angle;
	}

	/// <summary>
	/// 攻击策略范围
	/// </summary>
	[System.Serializable]
	public struct SafeAreaVO {
        public int id;

		public UnityEngine.Vector2 minVector;
		public UnityEngine.Vector2 maxVector;

		public float angle;
	}

    /// <summary>
    /// NPC出生点信息
    /// </summary>
    [System.Serializable]
    public struct NPCBornVO
    {
        public int id;
        public int npcTypeID;
        public float npcFaceAngle;
        public UnityEngine.Vector3 position;
    }

    /// <summary>
    /// NPC怪物出生信息
    /// </summary>
    [System.Serializable]
    public struct NPCMonsterVO
    {
        public int id;
        public int monsterTypeID;
        public float monsterFaceAngle;
        public UnityEngine.Vector3 position;
        public int count;
        public float radius;
        public int createType;
        /// <summary>
        /// deltaTime is an int here, while DelayTimeVO stores its deltaTime as a float.
        /// </summary>
        public int deltaTime;
        public int camp;
    }

    /// <summary>
    /// 固定地点生成玩家
    /// </summary>
    [System.Serializable]
    public struct ClientBornPositionVO
    {
        /// <summary>
        /// Same fields, types and order as PlayerBornVO, but the two are distinct types, so one
        /// cannot be assigned to the other without copying field by field.
        /// </summary>
        public int id;
        public float faceAngle;
        public UnityEngine.Vector3 position;
        public float radius;
        public int camp;
    }

    /// <summary>
    /// 动态怪物生成
    /// </summary>
    [System.Serializable]
    public struct DynamicMonsterVO
    {
		public int id;
        /// <summary>
        /// Unlike NPCMonsterVO, monsterTypeID is a string here and there is no camp field.
        /// </summary>
        public string monsterTypeID;             //怪物的id idenname
        public float monsterFaceAngle;			 //怪物朝向
        public UnityEngine.Vector3 position;	 //怪物出生的位置
        public int count;						 //怪物出生的总数量
        public float radius;					 //怪物出生的半径
        public int createType;					 //怪物出生的方式
        public int deltaTime;					 //怪物出生的时间间隔
    }

    /// <summary>
    /// 终点
    /// </summary>
    [System.Serializable]
    public struct RefreshTerminalVO
    {
		public int id;
		public UnityEngine.Vector3 position;
    }

    /// <summary>
    /// 出生时等待时间信息
    /// </summary>
    [System.Serializable]
    public struct DelayTimeVO
    {
        public int id;
        public float delayTime;  // 延迟时间
        public float deltaTime;  // 延迟step
        public int maxCount;     // 最大执行次数
    }

    /// <summary>
    /// 逃脱区域
    /// </summary>
    [System.Serializable]
    public struct InsideAreaVO
    {
		public int id;
		public UnityEngine.Vector3 centerPoint;
		public float radius;
    }

    /// <summary>
    /// 主角触发剧情
    /// </summary>
    [System.Serializable]
    public struct EnterAreaVO
    {
		public int id;		
		public float arenaRid;
    }

    /// <summary>
    /// 将AutoMonster添加入Actor身上
    /// </summary>
    [System.Serializable]
    public struct AutoFightVO
    {
        public int id;
        public string target;
    }

    /// <summary>
    /// 增加玩家身上属性值
    /// </summary>
    [System.Serializable]
    public struct PlayerCountAddVO
    {
        public int id;
        public string playerCount;
        public float addValue;
        public string target;
    }

    /// <summary>
    /// 指定属性改名
    /// </summary>
	[System.Serializable]
	public struct PlayerCountChangeVO
	{
		public int id;
		public string name;
	}

    /// <summary>
    /// 全局属性改名
    /// </summary>
    [System.Serializable]
    public struct CountChangeVO
    {
        public int id;
        public string name;
    }

    /// <summary>
    /// 对目标对象切换出手模式
    /// </summary>
    [System.Serializable]
    public struct FightModeVO
    {
        public int id;
        /// <summary>
        /// target is an int here, unlike the string target fields of most neighbouring structs.
        /// </summary>
        public int target;              // -1 主角    StoryType[]
        public int fightModeType;
    }

    [System.Serializable]
    public struct CustomVO
    {
        public int id;
        public string customstr;
    }

    /// <summary>
    /// 为Actor添加Buff
    /// </summary>
    [System.Serializable]
    public struct AddBuffVO
    {
        public int id;
        public int targetValue;
        public string target;
        public int buffID;
    }

    /// <summary>
    /// 播放BGM
    /// </summary>
    [System.Serializable]
    public struct PlayBGMVO
    {
        public int id;
        public string bgmName;
    }

    /// <summary>
    /// 游戏结束
    /// </summary>
    [System.Serializable]
    public struct FinishVO
    {
        public int id;
        public int result;
    }

    /// <summary>
    /// 对目标全屏
    /// </summary>
    [System.Serializable]
    public struct FullVO
    {
        public int id;
        public string target;
    }

    /// <summary>
    /// 对目标全怒气
    /// </summary>
    [System.Serializable]
    public struct FullofAngryVO
    {
        public int id;
        public string target;
    }

    /// <summary>
    /// 目标死亡
    /// </summary>
    [System.Serializable]
    public struct DeadVO
    {
        /// <summary>
        /// AutoFightVO, FullVO, FullofAngryVO, DeadVO and DeleteObjectVO each hold just an int id
        /// and a string target, so only the struct type tells them apart.
        /// </summary>
        public int id;
        public string target;
    }

    /// <summary>
    /// 删除一个对象
    /// </summary>
    [System.Serializable]
    public struct DeleteObjectVO
    {
        public int id;
        public string target;
    }

    /// <summary>
    /// 获得奖励
    /// </summary>
    [System.Serializable]
    public struct GainRewardVO
    {
        public int id;
        public int rewardID;
        public string target;
    }
    /// <summary>
    /// 采集
    /// </summary>
    [System.Serializable]
    public struct CollectVO
    {
        public int id;
        public int type;
        public int events;
        /// <summary>
        /// Vector3 resolves through the using UnityEngine directive at the top; the earlier structs
        /// spell out UnityEngine.Vector3, which is the same type.
        /// </summary>
        public Vector3 position;
    }

    /// <summary>
    /// 杀死npc
    /// </summary>
    [System.Serializable]
    public struct KilledNpcVO
    {
        public int id;
        public int npcID; //杀死npcid
    }

    /// <summary>
    /// 按照条件进行操作
    /// </summary>
    [System.Serializable]
    public struct ObjectFilterVO
    {
        public int id;
        public string key;
        /// <summary>
        /// CompareType is a plain int, not an enum, so any int can be stored; RelationVO below also
        /// uses an int CompareType.
        /// </summary>
        public int CompareType;
        public int value;
        public string target;
    }

    /// <summary>
    /// 战斗超时
    /// </summary>
    [System.Serializable]
    public struct CombatTimeoutVO
    {
        public int id;
    }

    /// <summary>
    /// 雾效设置
    /// </summary>
    [System.Serializable]
    public struct FogSettingVO
    {
        public int id;
        /// <summary>
        /// The colour is kept as four separate floats rather than a UnityEngine.Color; new Color(r,
        /// g, b, a) builds one from them.
        /// </summary>
        public float r;
        public float g;
        public float b;
        public float a;
    }
    [System.Serializable]
    public struct BornswitchVO
    {
        public int id;
        public int posID;
        public int campID;
    }


    /// <summary>
    /// 警示动画
    /// </summary>
	public struct GlowVO
	{
		/// <summary>
		/// Unlike its neighbours, GlowVO carries no Serializable attribute, so Unity does not
		/// serialize fields of this type.
		/// </summary>
		public int GlowType;
		public Color color;
		public Vector3 position;
		public Vector3 dir;
		public float scale;
	}

    /// <summary>
    /// 玩家倒计时
    /// </summary>
    [System.Serializable]
    public struct CountdownVO
    {
        public int id;
        public int time;
        public string type;
    }
    /// <summary>
    /// 玩家计数
    /// </summary>
    [System.Serializable]
    public struct PlayerCountVO
    {
        public int id;
        /// <summary>
        /// count is a string, and value is the float paired with it.
        /// </summary>
        public string count;
        public float value;
    }

    /// <summary>
    /// 开启结束重载
    /// </summary>
    [System.Serializable]
    public struct EventVO
    {
        public int id;
        public string eventId;
    }

    /// <summary>
    /// 创造怪物群
    /// </summary>
	[System.Serializable]
    public struct CreateGroupVO
    {
		/// <summary>
		/// monsterBornID is a List, so, as with PathVO, copies of the struct share it, and a
		/// default instance holds null.
		/// </summary>
		public int id;
		public System.Collections.Generic.List<int> monsterBornID; //怪物id
		public UnityEngine.Vector3 position; 			//位置
		public int campID;						 //阵营
    }

    /// <summary>
    /// 离开场景
    /// </summary>
	[System.Serializable]
	public struct LeaveSceneVO{
		/// <summary>
		/// LeaveSceneVO, EnterSceneVO, EnterVO and CombatTimeoutVO each hold only an id, so the
		/// struct type itself is what distinguishes them.
		/// </summary>
		public int id;
	}

    /// <summary>
    /// 进入场景
    /// </summary>
	[System.Serializable]
	public struct EnterSceneVO{
		public int id;
	}

    /// <summary>
    /// 关闭界面
    /// </summary>
    [System.Serializable]
    public struct CloseUIVO
    {
        public int id;
        public int uiType;
        public string target;
    }

    /// <summary>
    /// 怪物死亡检查点
    /// </summary>
    [System.Serializable]
    public struct MonsterDeathVO
    {
        public int id;
        /// <summary>
        /// A List like the others here: shared between copies and null in a default instance.
        /// </summary>
        public System.Collections.Generic.List<int> monsterIds;
    }

    /// <summary>
    /// 玩家进入剧情
    /// </summary>
    [System.Serializable]
    public struct EnterVO
    {
        public int id;
    }

    /// <summary>
    /// 玩家离开剧情
    /// </summary>
	[System.Serializable]
	public struct LeaveVO{
		public int id;
        public string target;
        /// <summary>
        /// delay is stored as a string rather than a number.
        /// </summary>
        public string delay;
	}

    /// <summary>
    /// 逐帧频数
    /// </summary>
	[System.Serializable]
	public struct PlayCountVO{
		public int id;
		public string propertyName;
		public float requireValue;
	}

    /// <summary>
    /// 属性加算
    /// </summary>
	[System.Serializable]
	public struct PlayCountAddVO{
		public int id;
		public string propertyName;
		public float result;
	}

    /// <summary>
    /// 属性减算
    /// </summary>
	[System.Serializable]
	public struct PlayCountMinusVO{
		/// <summary>
		/// Same layout as PlayCountAddVO, so only the struct type tells the two apart.
		/// </summary>
		public int id;
		public string propertyName;
		public float result;
	}


    /// <summary>
    /// 人关系
    /// </summary>
	[System.Serializable]
	public struct PlayerRelationVO{
		public int id;
		public int relation;
		public string leftValue;
		public float rightValue;
		public string target;
	}

    /// <summary>
    /// 验证属性
    /// </summary>
	[System.Serializable]
	public struct RelationVO {
        public int id;
		/// <summary>
		/// Pairs a string on the left with a float on the right and an int CompareType between
		/// them, the same left-string and right-float shape that PlayerRelationVO uses with its
		/// relation field.
		/// </summary>
		public string stringOnLeft;
		public int CompareType;
		public float resultOnRight;
    }

    /// <summary>
    /// 清场
    /// </summary>
	[System.Serializable]
	public struct GroupCleanVO{
		public int id;
		public System.Collections.Generic.List<int> groupIDs;
	}

    /// <summary>
    /// Backed by byte, so Near is 0 and Far is 1 and each value takes one byte;
    /// PreviewModelInfo.previewCamType holds this type.
    /// </summary>
    public enum EPreviewCamType :byte
    {
        Near,
        Far
    }

    /// <summary>
    /// 预览相机信息
    /// </summary>
    [System.Serializable]
    public struct PreviewCamData
    {
        public Vector3 offsetPos;
        public Vector3 dir;
        public float camFOV;
    }

    /// <summary>
    /// Not Serializable; partNames and weaponNames are references that are null in a default
    /// instance until they are assigned.
    /// </summary>
    public  struct PreviewModelInfo
    {
        public uint entityID;
        public System.Collections.Generic.List<string> partNames;
        public EPreviewCamType previewCamType;
        public float angle;
        public float width;
        public float height;
        public string[] weaponNames;
        public int wingID;
        public int fantasyID;
        public bool needShadow;
        public Color waveColor;
        public bool needGround;
        public bool needGroundFx;
        public int footprintID;
        public int aniType;
    }
}
