/*
 * Holds one record of four required values, id, lvl, reward and limit, as protobuf-net fields 1 to
 * 4. No field tracks presence, so each is written on every serialize, even when 0.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardECont")]
    public class LevelRewardECont : global::ProtoBuf.IExtensible
    {

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private uint _lvl;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lvl
        {
            get => _lvl;
            set => _lvl = value;
        }

        private uint _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"reward",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward
        {
            get => _reward;
            set => _reward = value;
        }

        /// <summary>
        /// limit is the only signed field here. With TwosComplement, a negative value is encoded as
        /// a full ten-byte varint, while 0 to 127 take one byte.
        /// </summary>
        private int _limit;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int limit
        {
            get => _limit;
            set => _limit = value;
        }

        /// <summary>
        /// Holds wire fields not declared here, so they are written back out unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
