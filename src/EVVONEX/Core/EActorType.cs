namespace EVVONEX.Core
{
/// <summary>
/// 角色类型
/// </summary>
public enum EActorType : int
{
    /// <summary>
    /// 在线玩家
    /// </summary>
    OnLinePlayer = 1,

    /// <summary>
    /// 英雄
    /// </summary>
    Hero = 2,

    /// <summary>
    /// 怪物
    /// </summary>
    Monster = 3,

    /// <summary>
    /// 召唤物
    /// </summary>
    Summon = 4,

    /// <summary>
    /// 剧情
    /// </summary>
    Story = 5,

    /// <summary>
    /// 城镇NPC
    /// </summary>
    Npc = 6,

    /// <summary>
    /// 道具
    /// </summary>
    Item = 7,

    /// <summary>
    /// 跟随者 
    /// </summary>
    Follower = 8,
    /// <summary>
    /// 宠物
    /// </summary>
    Pet = 9,

    /// <summary>
    /// 登录角色
    /// </summary>
    LoginActor = 10,

    /// <summary>
    /// 坐骑
    /// </summary>
    Mount = 11,

    /// <summary>
    /// 翅膀
    /// </summary>
    Wing = 12,
    /// <summary>
    /// 陷阱
    /// </summary>
    Snare = 13,
    /// <summary>
    /// These take the values 14 to 17 by counting on from Snare; inserting a member above them
    /// shifts their numbers.
    /// </summary>
    Collection,// 采集物
    CountDown,//倒计时
    Escort,//镖车
    Baby,//宝宝

    /// <summary>
    /// 荡魔柱
    /// </summary>
    Stone = 30,
}

/// <summary>
/// 角色模型动画类型
/// </summary>
public enum EBaseMotionType
{
    /// <summary>
    /// 待机
    /// </summary>
    Idle = 0,

    /// <summary>
    /// 行走
    /// </summary>
    Move = 1,

    /// <summary>
    /// 冲刺
    /// </summary>
    Rush = 2,

    /// <summary>
    /// 攻击
    /// </summary>
    SkillIndex = 3,

    /// <summary>
    /// 技能动画或特效
    /// </summary>
    SkillID = 4,

    /// <summary>
    /// 停止 (被攻击 晕眩)
    /// </summary>
    Stop = 5,

    /// <summary>
    /// 死亡
    /// </summary>
    Die = 6,

    /// <summary>
    /// 复活
    /// </summary>
    Relive = 7,

    /// <summary>
    /// 受击
    /// </summary>
    Hurt = 8,

    /// <summary>
    /// Values 9 to 11 have no doc comment but follow the same numbering.
    /// </summary>
    Teleport = 9,
    Story = 10,
    Collect = 11,
}

public enum EDisType
{
    AttackDis,    //攻击范围
    RushDis,      //冲刺范围
    MoveDis,      //移动范围
    /// <summary>
    /// None comes last, so it takes the value 3 and not 0.
    /// </summary>
    None
}

/// <summary>
/// 角色职业
/// </summary>
public enum ERoleType : int
{
    /// <summary>
    /// 战士
    /// </summary>
    Fighter = 1,   

    /// <summary>
    /// 法师
    /// </summary>
    Magic = 2,

    /// <summary>
    /// 上界限
    /// </summary>
    Max=3
}

/// <summary>
/// Decides whether a motion cause runs at once or waits until keyFrameTime has passed.
/// </summary>
[System.Serializable]
public enum EMotionCauseTime
{
    /// <summary>
    /// 立即执行
    /// </summary>
    Now = 0,
    /// <summary>
    /// 经过关键帧时间后执行
    /// </summary>
    AfterKeyTime = 1,
}

/// <summary>
/// 动作条件类型
/// </summary>
[System.Serializable]
public enum EMotionConditionType
{
    End = 0,
    Normal = 1,
    SavePower = 2,
    CatchSucceed = 3,
    Hitback = 4,
}

/// <summary>
/// 动作触发类型
/// </summary>
public enum EMotionTriggerType
{
    PressDown = 0,
    PressUp = 1,
    HeroOnHit = 2,
    AniOver = 3,
    EveryFrame = 4,
}

/// <summary>
/// AI状态
/// </summary>
public enum EAIState
{
    Idle = 0,
    Move = 1,
    Attack = 2,
    Rush = 3,
    Pick = 4,

    /// <summary>
    /// Max is the value after the last state, 5, and marks the end of the list.
    /// </summary>
    Max
}

/// <summary>
/// 受击类型
/// </summary>
public enum EHurtType
{
    Normal = 0,
    knocking = 1,
    dodge = 2,
    invincible = 3,
}

/// <summary>
/// 飘字类型
/// </summary>
public enum EFlyNumType
{
    DamageCast = 0,
    DamageReceive = 1,
    DamageFollowerCast = 2,
    /// <summary>
    /// Max is the count of number types, not a type of its own.
    /// </summary>
    Max = 3,
}

/// <summary>
/// 目标类型
/// </summary>
public enum ETargetType
{
    Self = 0,
    Friend = 1,
    Target = 2,
    Enemy = 3,
}

/// <summary>
/// 技能范围类型
/// </summary>
public enum ESkillRangeType
{
    None = 0,
    Circle = 1,
    Fan = 2,
    Square = 3,
    Bullet = 4,
    BulletPass = 5,
}

/// <summary>
/// 警示范围类型
/// </summary>
public enum EAlarmType
{
    square = 0,
    fan = 1,
    circle = 2,
    nune = 3,
}

/// <summary>
/// 攻击模式
/// </summary>
public enum EAttackPolicy : byte
{
    /// <summary>
    /// Values start at 1, so 0 is not a valid policy.
    /// </summary>
    peace = 1,
    force = 2,
    all = 3,
}

/// <summary>
/// NPC状态
/// </summary>
enum ENpcState
{
    Normal = 0,
    OnClick = 1,
}

/// <summary>
/// 道具实例类型
/// </summary>
public enum EPropInstanceType
{
    MainWeapon = 0,
    SecondWeapon = 1,
    MainRide = 2,
    Wing = 3,
    MaxNum,
}

/// <summary>
/// 玩家输入模式
/// </summary>
public enum EPlayerInputModel
{
    Disable = 0,
    OnLineBattle = 1,
}

/// <summary>
/// 按钮类型
/// </summary>
public enum EBtnType
{
    Btn0 = 0,
    Btn1 = 1,
    Btn2 = 2,
    Btn3 = 3,
    Btn4 = 4,
    Btn5 = 5,
    Btn6 = 6,
    Btn7 = 7,
    Btn8 = 8,
}

/// <summary>
/// 相机类型
/// </summary>
public enum ECamType
{
    Follow = 0,
    Dynamic = 1,
    None = 2,
    Story = 3,
    Static = 4,
    /// <summary>
    /// Max is the count of camera types, not a camera.
    /// </summary>
    Max = 5,
}
}
