/*
 * Holds one record keyed by a required id with four optional values: a string point and unsigned
 * honor, tier and tierType, as protobuf-net fields 1 to 5. Each optional value lives in a field
 * where null means absent. Getters return 0 or an empty string when a value is absent, and setters
 * always mark the value present. The Specified, ShouldSerialize and Reset members let callers and
 * protobuf-net test, skip and clear presence. Undeclared fields met while reading are kept in the
 * extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderTierECont")]
    public class LadderTierECont : global::ProtoBuf.IExtensible
    {

        private uint _id;
        /// <summary>
        /// Written on every serialize because it is required, so a default instance sends id 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        /// <summary>
        /// Sent as a length-delimited UTF-8 string. A null field means point is absent.
        /// </summary>
        private string _point;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string point
        {
            get => _point ?? "";
            set => _point = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pointSpecified
        {
            get => _point != null;
            set
            {
                // With point absent, setting pointSpecified to true leaves point present as an
                // empty string. With point set to "12", setting true changes nothing and setting
                // false drops it.
                if (value == (_point == null))
                    _point = value ? point : null;
            }
        }
        private bool ShouldSerializepoint() => pointSpecified;
        private void Resetpoint() => pointSpecified = false;

        private uint? _honor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint honor
        {
            get => _honor ?? default(uint);
            set => _honor = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool honorSpecified
        {
            get => _honor != null;
            set
            {
                // With honor absent, setting true stores 0. Setting false removes field 3 from the
                // output.
                if (value == (_honor == null)) _honor = value ? honor : (uint?)null;
            }
        }
        private bool ShouldSerializehonor() => honorSpecified;
        private void Resethonor() => honorSpecified = false;

        private uint? _tier;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"tier", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tier
        {
            get => _tier ?? default(uint);
            set => _tier = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tierSpecified
        {
            get => _tier != null;
            set
            {
                // Works like the other Specified setters: tier becomes present as 0 only if it was
                // absent.
                if (value == (_tier == null))
                    _tier = value ? tier : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls this by name before writing field 4. A false result omits the field
        /// entirely.
        /// </summary>
        private bool ShouldSerializetier() => tierSpecified;
        private void Resettier() => tierSpecified = false;

        private uint? _tierType;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"tierType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
                if (value == (_tierType == null))
                    _tierType = value ? tierType : (uint?)null;
            }
        }
        /// <summary>
        /// A false result leaves field 5 off the wire.
        /// </summary>
        private bool ShouldSerializetierType() => tierTypeSpecified;
        private void ResettierType() => tierTypeSpecified = false;

        /// <summary>
        /// Null until protobuf-net must store an unknown field, so instances without such data
        /// carry no extension.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
