/*
 * Holds one record with a required id in field 1 and three optional unsigned counts in fields 2 to
 * 4, serialized by protobuf-net. Each optional count sits in a nullable field, so an absent count
 * is different from a stored 0. The public getter returns 0 when the count is absent. The
 * Specified property reports and toggles whether the count is present. The private ShouldSerialize
 * and Reset methods let protobuf-net skip absent counts when writing and clear them on reset.
 * Unknown fields read from the wire stay in the extension object and are written back out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderBattleECont")]
    public class LadderBattleECont : global::ProtoBuf.IExtensible
    {

        private uint _id;
        /// <summary>
        /// IsRequired makes id written on every serialize, even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get => _id;
            set => _id = value;
        }

        /// <summary>
        /// Null means the count is absent. Assigning through victorypoint, even 0, makes it
        /// present.
        /// </summary>
        private uint? _victorypoint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"victorypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint victorypoint
        {
            get => _victorypoint ?? default(uint);
            set => _victorypoint = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool victorypointSpecified
        {
            get => _victorypoint != null;
            set
            {
                // Acts only when presence changes. With the count absent, setting true stores the
                // getter's 0, so the count becomes present as 0. With the count at 7, setting true
                // keeps 7 and setting false nulls it. Setting false while it is absent does
                // nothing.
                if (value == (_victorypoint == null)) _victorypoint = value ? victorypoint : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this by name, and a false result leaves field 2 out of the output.
        /// </summary>
        private bool ShouldSerializevictorypoint() => victorypointSpecified;
        private void Resetvictorypoint() => victorypointSpecified = false;

        private uint? _defeatpoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"defeatpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint defeatpoint
        {
            get => _defeatpoint ?? default(uint);
            set => _defeatpoint = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool defeatpointSpecified
        {
            get => _defeatpoint != null;
            set
            {
                // Works like victorypointSpecified for field 3: turning presence on stores 0 only
                // if defeatpoint was absent.
                if (value == (_defeatpoint == null)) _defeatpoint = value ? defeatpoint : (uint?)null;
            }
        }
        private bool ShouldSerializedefeatpoint() => defeatpointSpecified;
        private void Resetdefeatpoint() => defeatpointSpecified = false;

        private uint? _extraGames;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"extraGames", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint extraGames
        {
            get => _extraGames ?? default(uint);
            set => _extraGames = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extraGamesSpecified
        {
            get => _extraGames != null;
            set
            {
                if (value == (_extraGames == null))
                    _extraGames = value ? extraGames : (uint?)null;
            }
        }
        /// <summary>
        /// A false result leaves field 4 out of the output. It stays false until extraGames is
        /// assigned.
        /// </summary>
        private bool ShouldSerializeextraGames() => extraGamesSpecified;
        private void ResetextraGames() => extraGamesSpecified = false;

        /// <summary>
        /// Null until protobuf-net has undeclared fields to keep, so they survive a read followed
        /// by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
