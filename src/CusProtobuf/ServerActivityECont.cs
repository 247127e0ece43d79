/*
 * Holds one record with thirteen protobuf-net fields: twelve required values and one optional
 * checkRank in field 9. The required members are plain fields written on every serialize, even at
 * 0. checkRank alone tracks presence, through a nullable backing field. checkRankSpecified exposes
 * that presence, and protobuf-net uses it through ShouldSerializecheckRank and ResetcheckRank.
 * Fields the contract does not declare are kept in the extension object, so they survive a read
 * followed by a write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ServerActivityECont")]
    public class ServerActivityECont : global::ProtoBuf.IExtensible
    {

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

        /// <summary>
        /// This type places no ordering rule between openDay and closeDay, and any pair of values
        /// is accepted as set.
        /// </summary>
        private uint _openDay;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"openDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openDay
        {
            get => _openDay;
            set => _openDay = value;
        }

        private uint _closeDay;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"closeDay",
            DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint closeDay
        {
            get => _closeDay;
            set => _closeDay = value;
        }

        /// <summary>
        /// promote is the only string here and the only member without a fallback. Its getter
        /// returns null until set, unlike the optional strings in sibling records, which read back
        /// empty.
        /// </summary>
        private string _promote;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"promote", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string promote
        {
            get => _promote;
            set => _promote = value;
        }

        private uint _desc;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint desc
        {
            get => _desc;
            set => _desc = value;
        }

        private uint _myRank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint myRank
        {
            get => _myRank;
            set => _myRank = value;
        }

        private uint _myLvl;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"myLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint myLvl
        {
            get => _myLvl;
            set => _myLvl = value;
        }

        /// <summary>
        /// Field 9 is the one optional member. Null means absent, and the getter then returns 0.
        /// </summary>
        private uint? _checkRank;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"checkRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint checkRank
        {
            get => _checkRank ?? default(uint);
            set => _checkRank = value;
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool checkRankSpecified
        {
            get => _checkRank != null;
            set
            {
                // With checkRank absent, setting checkRankSpecified to true stores 0 and marks it
                // present. With checkRank at 3, setting true keeps 3 and setting false drops it
                // from the output.
                if (value == (_checkRank == null))
                    _checkRank = value ? checkRank : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds this by name and skips field 9 on write when it returns false.
        /// </summary>
        private bool ShouldSerializecheckRank() => checkRankSpecified;
        private void ResetcheckRank() => checkRankSpecified = false;

        private uint _ifOpen;
        /// <summary>
        /// ifOpen is a uint, not a bool, so any value up to the uint maximum is stored and written
        /// as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"ifOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ifOpen
        {
            get => _ifOpen;
            set => _ifOpen = value;
        }

        private uint _funcId;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"funcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint funcId
        {
            get => _funcId;
            set => _funcId = value;
        }

        private uint _order;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint order
        {
            get => _order;
            set => _order = value;
        }

        private uint _mailId;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mailId
        {
            get => _mailId;
            set => _mailId = value;
        }

        /// <summary>
        /// Null until protobuf-net has unknown fields to keep. The createIfMissing argument decides
        /// whether a lookup allocates one.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
