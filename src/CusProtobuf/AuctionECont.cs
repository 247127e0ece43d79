/*
 * Defines the protobuf-net contract for auction rows and a list wrapper. AuctionECont has three
 * required uint fields and one optional string, tag2, and AuctionECont_Assemble carries the rows
 * as repeated field 1.
 */
namespace CusProtobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionECont")]
    public class AuctionECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fields 1 to 3 are required uints, written even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name; }
            set { _name = value; }
        }
        private uint _lvl;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }
        private string _tag2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tag2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tag2
        {
            // Returns an empty string when tag2 is absent, so a caller reading it never gets null.
            get { return _tag2 ?? ""; }
            set { _tag2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool tag2Specified {
            get { return _tag2 != null; }
            // Setting true on an absent tag2 stores an empty string, which is then written as
            // field 4. Setting false clears it, and a request that matches the current state
            // changes nothing.
            set { if (value == (_tag2 == null)) _tag2 = value ? this.tag2 : (string)null; }
        }
        /// <summary>
        /// Returning false makes the serializer leave field 4 out of the output.
        /// </summary>
        private bool ShouldSerializetag2() { return tag2Specified; }
        private void Resettag2() { tag2Specified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionECont_Assemble")]
    public class AuctionECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly list created with the wrapper; an empty list puts no field 1 entries on the
        /// wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AuctionECont> _auctionEContList = new global::System.Collections.Generic.List<AuctionECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"auctionEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AuctionECont> auctionEContList
        {
            get { return _auctionEContList; }
        }

        /// <summary>
        /// The extension store is created lazily, only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
