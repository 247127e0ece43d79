/*
 * Carries one record as a protobuf-net message: a required uint id at tag 1, an optional uint name
 * at tag 2 and an optional string subtype at tag 3. Optional values are held in nullable fields
 * where null means absent, and the getters substitute 0 or an empty string. The Specified,
 * ShouldSerialize and Reset members let callers and the serializer test, write or clear presence.
 * Tags the class does not declare are kept in the extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneComposeTypeECont")]
    public class RuneComposeTypeECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint? _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name ?? default(uint); }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // Changes only on a state flip: true on an absent name stores 0, and false on a
            // present name clears it.
            set { if (value == (_name == null)) _name = value ? this.name : (uint?)null; }
        }
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }
        private string _subtype;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"subtype", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string subtype
        {
            // An absent subtype reads as "", so an empty result does not show whether the field
            // was sent; check subtypeSpecified.
            get { return _subtype ?? ""; }
            set { _subtype = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool subtypeSpecified
        {
            get { return _subtype != null; }
            set { if (value == (_subtype == null)) _subtype = value ? this.subtype : (string)null; }
        }
        private bool ShouldSerializesubtype() { return subtypeSpecified; }
        private void Resetsubtype() { subtypeSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
