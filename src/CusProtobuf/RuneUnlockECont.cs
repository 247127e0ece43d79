/*
 * Carries one record as a protobuf-net message: a required uint id at tag 1 and two optional
 * uints, unlock and unlockInfo, at tags 2 and 3. Each optional value is nullable, with null
 * meaning absent, and its getter returns 0 in that case. The Specified property, along with the
 * private ShouldSerialize and Reset methods, decides whether the serializer writes it. Tags the
 * class does not declare are kept in the extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneUnlockECont")]
    public class RuneUnlockECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint? _unlock;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"unlock", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlock
        {
            get { return _unlock ?? default(uint); }
            set { _unlock = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockSpecified
        {
            get { return _unlock != null; }
            // Acts only when the requested state differs: true on an absent unlock stores 0 and
            // makes tag 2 serialize, while false on a present one sets it back to null.
            set { if (value == (_unlock == null)) _unlock = value ? this.unlock : (uint?)null; }
        }
        private bool ShouldSerializeunlock() { return unlockSpecified; }
        private void Resetunlock() { unlockSpecified = false; }
        private uint? _unlockInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unlockInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlockInfo
        {
            // Returns 0 for an absent value, so 0 alone does not show whether unlockInfo was
            // received; unlockInfoSpecified does.
            get { return _unlockInfo ?? default(uint); }
            set { _unlockInfo = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockInfoSpecified
        {
            get { return _unlockInfo != null; }
            set { if (value == (_unlockInfo == null)) _unlockInfo = value ? this.unlockInfo : (uint?)null; }
        }
        private bool ShouldSerializeunlockInfo() { return unlockInfoSpecified; }
        private void ResetunlockInfo() { unlockInfoSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
