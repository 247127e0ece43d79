/*
 * Holds one record with a required id, an optional string round and an optional unsigned reward,
 * serialized by protobuf-net as fields 1 to 3. An optional value is present when its backing field
 * is not null. The Specified properties expose that state, and protobuf-net checks it through
 * ShouldSerialize before writing.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderGamesECont")]
    public class LadderGamesECont : global::ProtoBuf.IExtensible
    {

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private string _round;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"round", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string round
        {
            // An absent round reads back as an empty string, so use roundSpecified to tell it
            // apart from a stored value.
            get => _round ?? "";
            set => _round = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool roundSpecified
        {
            get => _round != null;
            set
            {
                // Turning presence on while round is null stores the getter result, so round
                // becomes present and empty. Turning it off nulls the field, and it is then
                // skipped on write.
                if (value == (_round == null))
                    _round = value ? round : null;
            }
        }
        private bool ShouldSerializeround() => roundSpecified;
        private void Resetround() => roundSpecified = false;

        private uint? _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint reward
        {
            get => _reward ?? default(uint);
            set => _reward = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified
        {
            get => _reward != null;
            set
            {
                // Turning presence on while reward is absent stores 0. Turning it off drops field
                // 3 from the output.
                if (value == (_reward == null)) _reward = value ? reward : (uint?)null;
            }
        }
        private bool ShouldSerializereward() => rewardSpecified;
        private void Resetreward() => rewardSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
