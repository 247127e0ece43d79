/*
 * Defines the protobuf-net contract for attribute description rows and a list wrapper. Every
 * member of AttrDescECont is required and backed by a plain field. There are therefore no presence
 * flags or ShouldSerialize methods, and each field is written whenever a row is serialized.
 * AttrDescECont_Assemble holds the rows as repeated field 1.
 */
namespace CusProtobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrDescECont")]
    public class AttrDescECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _abb;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"abb", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string abb
        {
            // Unlike the optional strings elsewhere, this getter returns the raw field, so abb is
            // null on a new instance until assigned.
            get { return _abb; }
            set { _abb = value; }
        }
        /// <summary>
        /// The uint members in fields 3 to 8 start at 0 and are written even at 0 because they are
        /// required.
        /// </summary>
        private uint _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// type, order, show, desc and ifShow are plain uints with varint encoding, and none of
        /// them is range checked here.
        /// </summary>
        private uint _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _order;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint order
        {
            get { return _order; }
            set { _order = value; }
        }
        private uint _show;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint show
        {
            get { return _show; }
            set { _show = value; }
        }
        private uint _desc;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        private uint _ifShow;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ifShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ifShow
        {
            get { return _ifShow; }
            set { _ifShow = value; }
        }
        /// <summary>
        /// Keeps fields from the wire that have no member here, so they can be written back
        /// unchanged.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrDescECont_Assemble")]
    public class AttrDescECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly list that is never null; rows are added to it in place, including during
        /// deserialization.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AttrDescECont> _attrDescEContList = new global::System.Collections.Generic.List<AttrDescECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"attrDescEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AttrDescECont> attrDescEContList
        {
            get { return _attrDescEContList; }
        }

        /// <summary>
        /// Reachable only through the IExtensible interface; createIfMissing decides whether an
        /// empty store is allocated.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
