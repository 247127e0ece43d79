/*
 * Declares the protobuf-net enum contracts for player data: actor property keys, summed battle
 * attribute keys, careers, character states, error codes and a small type selector. Every member
 * gives its number twice, once in the ProtoEnum Value and once as the C# value, and the two match
 * in each entry, so casting a member to int yields the number used for it on the wire. protobuf
 * encodes an enum field as that integer, so a sender and a receiver agree on numbers, not names:
 * renaming a member is harmless, but renumbering one is not. The types carry no state or logic.
 */
using ProtoBuf;


namespace CusProtobuf
{
    /// <summary>
    /// Keys sit in separate numeric bands: 2–5, 21–25, 101–104 and 201. By their names, these bands
    /// group placement and actor type, then hit points, mana and speed, then player-only fields,
    /// and finally the monster id. A new key can take a free number inside its band without moving
    /// any existing one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EActorPropKey")]
    public enum EActorPropKey
    {

        /// <summary>
        /// No member is 0, yet default(EActorPropKey) is 0, so an unassigned key matches none of
        /// these names and its ToString gives "0".
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Pos", Value=2)]
        Pos = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"Dir", Value=3)]
        Dir = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Des", Value=4)]
        Des = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"ActorType", Value=5)]
        ActorType = 5,

        /// <summary>
        /// MaxHp 21 comes before Hp 22, and MaxMp 23 comes before Mp 24, so each current value
        /// directly follows its maximum.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"MaxHp", Value=21)]
        MaxHp = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"Hp", Value=22)]
        Hp = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"MaxMp", Value=23)]
        MaxMp = 23,

        [global::ProtoBuf.ProtoEnum(Name=@"Mp", Value=24)]
        Mp = 24,

        [global::ProtoBuf.ProtoEnum(Name=@"MoveSpeed", Value=25)]
        MoveSpeed = 25,

        /// <summary>
        /// Player-only keys begin at 101 and the monster key is 201, leaving 26–100, 105–200 and
        /// everything above 201 unused.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"PlayerNick", Value=101)]
        PlayerNick = 101,

        [global::ProtoBuf.ProtoEnum(Name=@"PlayerId", Value=102)]
        PlayerId = 102,

        [global::ProtoBuf.ProtoEnum(Name=@"PkMode", Value=103)]
        PkMode = 103,

        [global::ProtoBuf.ProtoEnum(Name=@"AreaType", Value=104)]
        AreaType = 104,

        [global::ProtoBuf.ProtoEnum(Name=@"MonsterId", Value=201)]
        MonsterId = 201
    }

    /// <summary>
    /// Values run without gaps from 1 to 69, so v is a member exactly when 1 &lt;= v &lt;= 69. An
    /// array indexed by these values needs length 70, with slot 0 never used.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EBattleAttrSumECont")]
    public enum EBattleAttrSumECont
    {

        [global::ProtoBuf.ProtoEnum(Name=@"expmax", Value=1)]
        expmax = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"stre", Value=2)]
        stre = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"dext", Value=3)]
        dext = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"inte", Value=4)]
        inte = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"cons", Value=5)]
        cons = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"atk", Value=6)]
        atk = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"atkmax", Value=7)]
        atkmax = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"atkmin", Value=8)]
        atkmin = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"atkspeed", Value=9)]
        atkspeed = 9,

        /// <summary>
        /// hpmax is 10 here but 2 in EProtoType, and movespeed below is 19 while
        /// EActorPropKey.MoveSpeed is 25. These enums share names, not numbers, so converting
        /// between them must go by name, for example with Enum.Parse, and never by casting the
        /// integer.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"hpmax", Value=10)]
        hpmax = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"def", Value=11)]
        def = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"hit", Value=12)]
        hit = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"dodge", Value=13)]
        dodge = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"defignore", Value=14)]
        defignore = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"undefignore", Value=15)]
        undefignore = 15,

        [global::ProtoBuf.ProtoEnum(Name=@"hprecover", Value=16)]
        hprecover = 16,

        [global::ProtoBuf.ProtoEnum(Name=@"block", Value=17)]
        block = 17,

        [global::ProtoBuf.ProtoEnum(Name=@"blockeffect", Value=18)]
        blockeffect = 18,

        [global::ProtoBuf.ProtoEnum(Name=@"movespeed", Value=19)]
        movespeed = 19,

        [global::ProtoBuf.ProtoEnum(Name=@"eleatk", Value=20)]
        eleatk = 20,

        [global::ProtoBuf.ProtoEnum(Name=@"eledef", Value=21)]
        eledef = 21,

        [global::ProtoBuf.ProtoEnum(Name=@"crit", Value=22)]
        crit = 22,

        [global::ProtoBuf.ProtoEnum(Name=@"critdef", Value=23)]
        critdef = 23,

        [global::ProtoBuf.ProtoEnum(Name=@"critdam", Value=24)]
        critdam = 24,

        [global::ProtoBuf.ProtoEnum(Name=@"critdamdef", Value=25)]
        critdamdef = 25,

        [global::ProtoBuf.ProtoEnum(Name=@"souldam", Value=26)]
        souldam = 26,

        [global::ProtoBuf.ProtoEnum(Name=@"souldef", Value=27)]
        souldef = 27,

        [global::ProtoBuf.ProtoEnum(Name=@"vampire", Value=28)]
        vampire = 28,

        [global::ProtoBuf.ProtoEnum(Name=@"reflect", Value=29)]
        reflect = 29,

        [global::ProtoBuf.ProtoEnum(Name=@"lucky", Value=30)]
        lucky = 30,

        [global::ProtoBuf.ProtoEnum(Name=@"luckydam", Value=31)]
        luckydam = 31,

        [global::ProtoBuf.ProtoEnum(Name=@"damup", Value=32)]
        damup = 32,

        [global::ProtoBuf.ProtoEnum(Name=@"damdown", Value=33)]
        damdown = 33,

        [global::ProtoBuf.ProtoEnum(Name=@"exprate", Value=34)]
        exprate = 34,

        [global::ProtoBuf.ProtoEnum(Name=@"mongoldup", Value=35)]
        mongoldup = 35,

        [global::ProtoBuf.ProtoEnum(Name=@"petatkmin", Value=36)]
        petatkmin = 36,

        [global::ProtoBuf.ProtoEnum(Name=@"petatkmax", Value=37)]
        petatkmax = 37,

        [global::ProtoBuf.ProtoEnum(Name=@"petdamup", Value=38)]
        petdamup = 38,

        [global::ProtoBuf.ProtoEnum(Name=@"skilldamup", Value=39)]
        skilldamup = 39,

        [global::ProtoBuf.ProtoEnum(Name=@"skilldamdown", Value=40)]
        skilldamdown = 40,

        [global::ProtoBuf.ProtoEnum(Name=@"pvpdamup", Value=41)]
        pvpdamup = 41,

        [global::ProtoBuf.ProtoEnum(Name=@"pvpdamdown", Value=42)]
        pvpdamdown = 42,

        [global::ProtoBuf.ProtoEnum(Name=@"vertigo", Value=43)]
        vertigo = 43,

        [global::ProtoBuf.ProtoEnum(Name=@"vertigodef", Value=44)]
        vertigodef = 44,

        [global::ProtoBuf.ProtoEnum(Name=@"equipdropup", Value=45)]
        equipdropup = 45,

        [global::ProtoBuf.ProtoEnum(Name=@"skilltreatup", Value=46)]
        skilltreatup = 46,

        [global::ProtoBuf.ProtoEnum(Name=@"pastreatup", Value=47)]
        pastreatup = 47,

        [global::ProtoBuf.ProtoEnum(Name=@"skillcoolfaster", Value=48)]
        skillcoolfaster = 48,

        [global::ProtoBuf.ProtoEnum(Name=@"outputdam", Value=49)]
        outputdam = 49,

        [global::ProtoBuf.ProtoEnum(Name=@"takedam", Value=50)]
        takedam = 50,

        [global::ProtoBuf.ProtoEnum(Name=@"jewelryatk", Value=51)]
        jewelryatk = 51,

        [global::ProtoBuf.ProtoEnum(Name=@"weaponatk", Value=52)]
        weaponatk = 52,

        [global::ProtoBuf.ProtoEnum(Name=@"armorhpmax", Value=53)]
        armorhpmax = 53,

        [global::ProtoBuf.ProtoEnum(Name=@"armordef", Value=54)]
        armordef = 54,

        /// <summary>
        /// basehpmax, baseatk and basedef (55–57) are keys of their own, distinct from hpmax 10,
        /// atk 6 and def 11; no member's number is derived from another's.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"basehpmax", Value=55)]
        basehpmax = 55,

        [global::ProtoBuf.ProtoEnum(Name=@"baseatk", Value=56)]
        baseatk = 56,

        [global::ProtoBuf.ProtoEnum(Name=@"basedef", Value=57)]
        basedef = 57,

        [global::ProtoBuf.ProtoEnum(Name=@"basehit", Value=58)]
        basehit = 58,

        [global::ProtoBuf.ProtoEnum(Name=@"basedodge", Value=59)]
        basedodge = 59,

        [global::ProtoBuf.ProtoEnum(Name=@"chaosout", Value=60)]
        chaosout = 60,

        [global::ProtoBuf.ProtoEnum(Name=@"chaosdam", Value=61)]
        chaosdam = 61,

        [global::ProtoBuf.ProtoEnum(Name=@"chaosdef", Value=62)]
        chaosdef = 62,

        [global::ProtoBuf.ProtoEnum(Name=@"light", Value=63)]
        light = 63,

        [global::ProtoBuf.ProtoEnum(Name=@"dark", Value=64)]
        dark = 64,

        [global::ProtoBuf.ProtoEnum(Name=@"water", Value=65)]
        water = 65,

        [global::ProtoBuf.ProtoEnum(Name=@"fire", Value=66)]
        fire = 66,

        [global::ProtoBuf.ProtoEnum(Name=@"earth", Value=67)]
        earth = 67,

        [global::ProtoBuf.ProtoEnum(Name=@"ray", Value=68)]
        ray = 68,

        /// <summary>
        /// C# accepts two members with the same value, so the compiler will not catch a reused
        /// number. A new attribute should be appended as 70, with the attribute Value and the C#
        /// value set alike.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"bossdamup", Value=69)]
        bossdamup = 69
    }

    /// <summary>
    /// Casting any int to this enum succeeds without error, so a received 7 becomes an
    /// ECharactorCareerECont that is none of the four careers. Enum.IsDefined tells whether a value
    /// is one of 1–4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ECharactorCareerECont")]
    public enum ECharactorCareerECont
    {

        [global::ProtoBuf.ProtoEnum(Name=@"CareerWarrior", Value=1)]
        CareerWarrior = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"CareerMage", Value=2)]
        CareerMage = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"CareerPriest", Value=3)]
        CareerPriest = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"CareerBlademaster", Value=4)]
        CareerBlademaster = 4
    }

    [global::ProtoBuf.ProtoContract(Name=@"ECharactorStateECont")]
    public enum ECharactorStateECont
    {

        [global::ProtoBuf.ProtoEnum(Name=@"BornState", Value=1)]
        BornState = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"IdleState", Value=2)]
        IdleState = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"MoveState", Value=3)]
        MoveState = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"HitState", Value=4)]
        HitState = 4,

        [global::ProtoBuf.ProtoEnum(Name=@"DizzyState", Value=5)]
        DizzyState = 5,

        [global::ProtoBuf.ProtoEnum(Name=@"SkillState", Value=6)]
        SkillState = 6,

        [global::ProtoBuf.ProtoEnum(Name=@"StoryState", Value=7)]
        StoryState = 7,

        [global::ProtoBuf.ProtoEnum(Name=@"DieState", Value=8)]
        DieState = 8,

        [global::ProtoBuf.ProtoEnum(Name=@"CheerState", Value=9)]
        CheerState = 9,

        /// <summary>
        /// NoneState is 10, the highest value, not 0. A test for it must compare with 10, and
        /// default(ECharactorStateECont), which is 0, is not NoneState.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NoneState", Value=10)]
        NoneState = 10
    }

    /// <summary>
    /// Codes are grouped in hundreds by their names: 0–15 general and role errors, 100 items,
    /// 200–209 teams, 300–301 strengthening and 400–405 tasks. Integer division by 100 gives the
    /// group, so ErrTargetTeamFull, 204, falls in group 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EProtoErrorCode")]
    public enum EProtoErrorCode
    {

        /// <summary>
        /// Success is the only 0 member, and 0 is also the value of an EProtoErrorCode field that
        /// was never assigned, so an unset code reads as Success.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"Success", Value=0)]
        Success = 0,

        [global::ProtoBuf.ProtoEnum(Name=@"SystemError", Value=1)]
        SystemError = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"NickLenUpLimit", Value=10)]
        NickLenUpLimit = 10,

        [global::ProtoBuf.ProtoEnum(Name=@"NameNotAvailable", Value=11)]
        NameNotAvailable = 11,

        [global::ProtoBuf.ProtoEnum(Name=@"RoleNumUpLimit", Value=12)]
        RoleNumUpLimit = 12,

        [global::ProtoBuf.ProtoEnum(Name=@"NickIllegal", Value=13)]
        NickIllegal = 13,

        [global::ProtoBuf.ProtoEnum(Name=@"RoleTypeError", Value=14)]
        RoleTypeError = 14,

        [global::ProtoBuf.ProtoEnum(Name=@"RoleNotExist", Value=15)]
        RoleNotExist = 15,

        /// <summary>
        /// ItemNotEnough stands alone at 100, leaving 101–199 free for further item codes.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"ItemNotEnough", Value=100)]
        ItemNotEnough = 100,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTeamSystemErr", Value=200)]
        ErrTeamSystemErr = 200,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrHadTeam", Value=201)]
        ErrHadTeam = 201,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrHadTeamCannotApply", Value=202)]
        ErrHadTeamCannotApply = 202,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTargetTeamExistence", Value=203)]
        ErrTargetTeamExistence = 203,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTargetTeamFull", Value=204)]
        ErrTargetTeamFull = 204,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrNotALeader", Value=205)]
        ErrNotALeader = 205,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTargetHadTeam", Value=206)]
        ErrTargetHadTeam = 206,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTeamFull", Value=207)]
        ErrTeamFull = 207,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrCanNotKickSelf", Value=208)]
        ErrCanNotKickSelf = 208,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrTargetNotOnline", Value=209)]
        ErrTargetNotOnline = 209,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrStrengthenLevelFull", Value=300)]
        ErrStrengthenLevelFull = 300,

        [global::ProtoBuf.ProtoEnum(Name=@"ErrStrengthenGoldNotEnough", Value=301)]
        ErrStrengthenGoldNotEnough = 301,

        /// <summary>
        /// TaskAccepted is 400, not 0, so it counts as a failure when a result is compared with
        /// Success.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"TaskAccepted", Value=400)]
        TaskAccepted = 400,

        [global::ProtoBuf.ProtoEnum(Name=@"TaskUnacceptable", Value=401)]
        TaskUnacceptable = 401,

        [global::ProtoBuf.ProtoEnum(Name=@"TaskConfigError", Value=402)]
        TaskConfigError = 402,

        [global::ProtoBuf.ProtoEnum(Name=@"TaskConfigNotFound", Value=403)]
        TaskConfigNotFound = 403,

        [global::ProtoBuf.ProtoEnum(Name=@"TaskUnfinishable", Value=404)]
        TaskUnfinishable = 404,

        [global::ProtoBuf.ProtoEnum(Name=@"TargetFinishedAlready", Value=405)]
        TargetFinishedAlready = 405
    }

    /// <summary>
    /// As with the other enums, the contract Name equals the C# name, so renaming the type in C#
    /// alone leaves the contract name unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EProtoType")]
    public enum EProtoType
    {

        /// <summary>
        /// Only 1–3 are defined; a value of 0 or anything above 3 casts in silently and matches no
        /// member.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"combat", Value=1)]
        combat = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"hpmax", Value=2)]
        hpmax = 2,

        [global::ProtoBuf.ProtoEnum(Name=@"mpmax", Value=3)]
        mpmax = 3
    }
}
