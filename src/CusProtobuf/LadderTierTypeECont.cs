/*
 * Holds one record with a required id and optional unsigned tierType and name values, as
 * protobuf-net fields 1 to 3. Each optional value uses a nullable backing field where null means
 * absent, and the getter then returns 0. The Specified properties report presence, and
 * protobuf-net also checks it through ShouldSerialize to leave absent fields off the wire.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderTierTypeECont")]
    public class LadderTierTypeECont : global::ProtoBuf.IExtensible
    {

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        /// <summary>
        /// Assigning through tierType, even 0, makes the value present. Only tierTypeSpecified =
        /// false or ResettierType clears it.
        /// </summary>
        private uint? _tierType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tierType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tierType
        {
            get => _tierType ?? default(uint);
            set => _tierType = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tierTypeSpecified
        {
            get => _tierType != null;
            set
            {
                if (value == (_tierType == null)) _tierType = value ? tierType : (uint?)null;
            }
        }
        private bool ShouldSerializetierType() => tierTypeSpecified;
        private void ResettierType() => tierTypeSpecified = false;

        /// <summary>
        /// name is a uint here and is written as a varint, not as text.
        /// </summary>
        private uint? _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get => _name ?? default(uint);
            set => _name = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get => _name != null;
            set
            {
                // From absent, setting true stores 0 and marks name present. From present, setting
                // false nulls it.
                if (value == (_name == null)) _name = value ? name : (uint?)null;
            }
        }
        private bool ShouldSerializename() => nameSpecified;
        private void Resetname() => nameSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
