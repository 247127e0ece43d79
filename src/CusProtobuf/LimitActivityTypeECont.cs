/*
 * Holds one record of four required unsigned values, id, name, func and order, as protobuf-net
 * fields 1 to 4. Unknown wire fields are kept in the extension object for round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LimitActivityTypeECont")]
    public class LimitActivityTypeECont : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Every member is required and non-nullable, so a value of 0 is still written, and a
        /// reader cannot tell 0 from unset.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        private uint _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get => _name;
            set => _name = value;
        }

        private uint _func;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"func", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint func
        {
            get => _func;
            set => _func = value;
        }

        /// <summary>
        /// Written as a plain varint. Values below 128 need one byte, and larger ones need more, up
        /// to five for the uint maximum.
        /// </summary>
        private uint _order;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint order
        {
            get => _order;
            set => _order = value;
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
