/*
 * Carries one record as a protobuf-net message: a required uint id at tag 1, optional uints itemId
 * and openCondition at tags 2 and 3, and an optional string additionNum at tag 4. Each optional
 * value is stored as nullable, with null meaning absent, and its getter substitutes 0 or "". Its
 * Specified property, together with the private ShouldSerialize and Reset methods, controls
 * whether it is written. Tags the class does not declare are kept in the extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneGuaranteeECont")]
    public class RuneGuaranteeECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// itemId and openCondition both read as 0 when absent; only their Specified properties
        /// tell an explicit 0 from a missing value.
        /// </summary>
        private uint? _itemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemId
        {
            get { return _itemId ?? default(uint); }
            set { _itemId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemIdSpecified
        {
            get { return _itemId != null; }
            set { if (value == (_itemId == null)) _itemId = value ? this.itemId : (uint?)null; }
        }
        private bool ShouldSerializeitemId() { return itemIdSpecified; }
        private void ResetitemId() { itemIdSpecified = false; }
        private uint? _openCondition;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"openCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint openCondition
        {
            get { return _openCondition ?? default(uint); }
            set { _openCondition = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openConditionSpecified
        {
            get { return _openCondition != null; }
            // With _openCondition null, setting true stores 0 and makes tag 3 serialize; with it
            // set, false clears it and true keeps the value.
            set { if (value == (_openCondition == null)) _openCondition = value ? this.openCondition : (uint?)null; }
        }
        private bool ShouldSerializeopenCondition() { return openConditionSpecified; }
        private void ResetopenCondition() { openConditionSpecified = false; }
        /// <summary>
        /// additionNum is held as text, not as a number; null means absent, while "" counts as
        /// present and is written as an empty string.
        /// </summary>
        private string _additionNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"additionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string additionNum
        {
            get { return _additionNum ?? ""; }
            set { _additionNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool additionNumSpecified
        {
            get { return _additionNum != null; }
            set { if (value == (_additionNum == null)) _additionNum = value ? this.additionNum : (string)null; }
        }
        private bool ShouldSerializeadditionNum() { return additionNumSpecified; }
        private void ResetadditionNum() { additionNumSpecified = false; }
        /// <summary>
        /// Keeps fields with undeclared tags so they are written back out on reserialization;
        /// created on demand via createIfMissing.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
