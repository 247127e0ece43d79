using ProtoBuf;

namespace CusProtobuf
{
    /// <summary>
    /// The kind of a dungeon, as DupConfigECont.dupType holds it. LevelManager keeps one progress
    /// class per kind in an array of 8 slots, indexed by these values, so they stay below 8.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"EdupTypeECont")]
    public enum EdupTypeECont
    {

        [global::ProtoBuf.ProtoEnum(Name=@"Outdoor", Value=1)]
        Outdoor = 1,

        [global::ProtoBuf.ProtoEnum(Name=@"BadgeHunting", Value=2)]
        BadgeHunting = 2,

        /// <summary>
        /// The newbie dungeon, the first row with dupType 3 (DupTable.GetNewUserDupConfig). The
        /// login scene also loads it as its backdrop.
        /// </summary>
        [global::ProtoBuf.ProtoEnum(Name=@"NewRole", Value=3)]
        NewRole = 3,

        [global::ProtoBuf.ProtoEnum(Name=@"Robot", Value=4)]
        Robot = 4
    }
}
