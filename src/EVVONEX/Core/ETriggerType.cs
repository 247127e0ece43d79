/*
 * Lists the trigger kinds as a single enum with an explicit value for each member. None is -1; the
 * other members run without gaps from NPCBorn = 0 to SameSide = 68, and Max comes last.
 */
using System.IO;
using static EVVONEX.Core.CustomDebug;
using EVVONEX.Core;

namespace EVVONEX.Core
{
    /// <summary>
    /// 触发器类型
    /// </summary>
    public enum ETriggerType
    {
        /// <summary>
        /// At -1, None falls outside 0 to Max-1, so it has to be checked for before a value is used
        /// as an array index.
        /// </summary>
        None = -1,
        NPCBorn = 0,        
        Spawn = 1,          
        DelayTime = 2,      
        InsideAera = 3,
        CamFollow = 4,      
        CreateMonster = 5,
        FreeFightArea = 6,
        PlayerBorn = 7,
        SafeAera = 8,
        TransferIn = 9,      
        TransferOut = 10,
        VirtualPoint = 11,
        MonsterGroup = 12,
        ShowUI = 13,
        PlayAddCount = 14,
        PlayMinusCount=15,
        StopGroup = 16,
        Leave = 17,
        Relation=18,
        GroupClean=19,
        PlayCount = 20,
        Update = 21,
        Enter = 22,
        AddBuff=23,
        FightMode=24,
        AutoFight=25,
        Full=26,
        Path=27,
        MapSize=28,
        PlayBGM=29,
        StopBGM=30,
        Finish=31,
        DeleteOject=32,
        GainReward=33,
        KilledNpc=34,
        EnterArea=35,
        ObjectFliter=36,
        DynamicMonster=37,
        StartCombat=38,
        CombatTimeout=39,
        Custom=40,
        Dead=41,
        StartCountDown = 42,
        ShowGuide=43,
        RefreshTerminal=44,
        MonsterDeath=45,
        EnterScene = 46,
        Countdown=47,
        PlayerCountAdd = 48,
        PlayerCount=49,
        Event=50,
        Snare=51,
        Killplayer = 52,
        FogSetting =53,
        CloseUI=54,
        CountChange=55,
        PlayerRelation=56,
        PlayerCountChange =57,
        Collect =58,
        BlockWall = 59,
        ChangeNodeState=60,
        VariableRelation = 61,
        Bornswitch =62,
        Story =63,
        LeaveScene = 64,
        FullofAngry=65,
        StroyEnd = 66,
        ClientBornPosition=67,
        SameSide = 68,
        /// <summary>
        /// Max takes 69 implicitly, one past SameSide, which is also the number of members from
        /// NPCBorn to SameSide; an array of length (int)Max has a slot for each of them.
        /// </summary>
        Max
    }    
}
