/*
 * Carries one record as a protobuf-net message with eight fields. Tag 1 is a required uint id.
 * Tags 2, 3 and 8 are optional uints (name, type, notice), and tags 4 to 7 are optional strings
 * (goldCost, reward, mix, assist). Each optional value sits in a nullable backing field where null
 * means absent, and its getter turns absent into 0 or an empty string. The matching Specified
 * property reports and toggles presence, while the private ShouldSerialize and Reset methods let
 * the serializer skip absent fields and clear them. Tags the class does not declare are kept in
 * the extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneComposeECont")]
    public class RuneComposeECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes it even when it is 0; a non-nullable field has
        /// no absent state to fall back on.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Null means never set or cleared; name then reads as 0, so only nameSpecified tells an
        /// explicit 0 from a missing value.
        /// </summary>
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
            // Acts only when the requested state differs from the current one: with _name null,
            // setting true stores this.name, which is 0, so 0 will now be written; with _name
            // holding 5, setting false nulls it, and setting true leaves 5 in place.
            set { if (value == (_name == null)) _name = value ? this.name : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net finds this private method by its name pattern and leaves tag 2 out of the
        /// output whenever it returns false.
        /// </summary>
        private bool ShouldSerializename() { return nameSpecified; }
        private void Resetname() { nameSpecified = false; }
        private uint? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type ?? default(uint); }
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }
        /// <summary>
        /// Strings follow the same scheme: null is absent and reads back as "", but assigning ""
        /// marks the field present and it is written as a zero-length value; assigning null clears
        /// it.
        /// </summary>
        private string _goldCost;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"goldCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string goldCost
        {
            get { return _goldCost ?? ""; }
            set { _goldCost = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldCostSpecified
        {
            get { return _goldCost != null; }
            // Setting true on an absent goldCost stores this.goldCost, which is "", so an empty
            // string is serialized from then on.
            set { if (value == (_goldCost == null)) _goldCost = value ? this.goldCost : (string)null; }
        }
        private bool ShouldSerializegoldCost() { return goldCostSpecified; }
        private void ResetgoldCost() { goldCostSpecified = false; }
        private string _reward;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward ?? ""; }
            set { _reward = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified
        {
            get { return _reward != null; }
            set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; }
        }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }
        private string _mix;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mix
        {
            get { return _mix ?? ""; }
            set { _mix = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mixSpecified
        {
            get { return _mix != null; }
            set { if (value == (_mix == null)) _mix = value ? this.mix : (string)null; }
        }
        private bool ShouldSerializemix() { return mixSpecified; }
        private void Resetmix() { mixSpecified = false; }
        private string _assist;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"assist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string assist
        {
            get { return _assist ?? ""; }
            set { _assist = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool assistSpecified
        {
            get { return _assist != null; }
            set { if (value == (_assist == null)) _assist = value ? this.assist : (string)null; }
        }
        private bool ShouldSerializeassist() { return assistSpecified; }
        private void Resetassist() { assistSpecified = false; }
        private uint? _notice;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"notice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint notice
        {
            get { return _notice ?? default(uint); }
            set { _notice = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool noticeSpecified
        {
            get { return _notice != null; }
            set { if (value == (_notice == null)) _notice = value ? this.notice : (uint?)null; }
        }
        private bool ShouldSerializenotice() { return noticeSpecified; }
        private void Resetnotice() { noticeSpecified = false; }
        /// <summary>
        /// Holds fields whose tags this class does not declare, so they survive a read-then-write
        /// round trip; it is created only when GetExtensionObject is called with createIfMissing
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
