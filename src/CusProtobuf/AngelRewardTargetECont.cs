/*
 * Defines the protobuf-net contract for one angel reward target row and a wrapper that carries a
 * list of them. AngelRewardTargetECont has a required id in field 1 and seventeen optional fields
 * numbered 2 to 18, split between nullable uint values and strings. An unset value reads back as 0
 * or an empty string, and its Specified flag is the only way to tell it from a value set
 * explicitly. The serializer consults each ShouldSerialize method to decide whether a field is
 * written, so presence, not value, controls the wire output.
 */
namespace CusProtobuf {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AngelRewardTargetECont")]
    public class AngelRewardTargetECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field 1 is required and backed by a plain uint, so it has no presence flag and is
        /// written even when 0.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Nullable backing: null means field 2 was never set or was reset, and any value,
        /// including 0, means present.
        /// </summary>
        private uint? _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            // Falls back to 0 when absent, so a reader cannot tell absent from an explicit 0 here;
            // check typeSpecified instead.
            get { return _type ?? default(uint); }
            // Any assignment, even 0, makes the field present. For example, type = 0 leaves
            // typeSpecified true and writes a zero varint under field 2.
            set { _type = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified {
            get { return _type != null; }
            // Acts only when the requested state differs from the current one. True on an absent
            // field stores this.type, which is 0, making it present. False on a present field
            // clears it to null. A matching request is a no-op, so true never overwrites an
            // existing value.
            set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
        }
        /// <summary>
        /// Looked up by name by the serializer; returning false skips field 2 entirely on write.
        /// </summary>
        private bool ShouldSerializetype() { return typeSpecified; }
        /// <summary>
        /// Clears field 2 back to absent through the flag setter, leaving the getter to report 0.
        /// </summary>
        private void Resettype() { typeSpecified = false; }

        private string _target;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string target
        {
            // Unlike the uint fields, this getter never returns null: absent reads back as an
            // empty string, and assigning null is how a caller marks it absent.
            get { return _target ?? ""; }
            set { _target = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetSpecified {
            get { return _target != null; }
            // Setting true on an absent target stores an empty string, which is then written under
            // field 3. Setting false discards whatever text was held.
            set { if (value == (_target == null)) _target = value ? this.target : (string)null; }
        }

        private bool ShouldSerializetarget() { return targetSpecified; }
        private void Resettarget() { targetSpecified = false; }
        private string _reward;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string reward
        {
            get { return _reward ?? ""; }
            set { _reward = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified {
            get { return _reward != null; }
            // Same presence rule as target, for field 4: after reward = "" the field counts as
            // present and is serialized, while after reward = null it is not.
            set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; }
        }
        private bool ShouldSerializereward() { return rewardSpecified; }
        private void Resetreward() { rewardSpecified = false; }

        /// <summary>
        /// The four equip fields occupy consecutive field numbers 5 to 8. Each carries its own
        /// presence flag, so setting one never affects the others.
        /// </summary>
        private string _equip1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"equip1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equip1
        {
            get { return _equip1 ?? ""; }
            set { _equip1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip1Specified {
            get { return _equip1 != null; }
            set { if (value == (_equip1 == null)) _equip1 = value ? this.equip1 : (string)null; }
        }
        private bool ShouldSerializeequip1() { return equip1Specified; }
        private void Resetequip1() { equip1Specified = false; }

        private string _equip2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"equip2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equip2
        {
            get { return _equip2 ?? ""; }
            set { _equip2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip2Specified {
            get { return _equip2 != null; }
            // Setting equip2Specified to true while equip2 already holds text keeps that text,
            // because the setter only acts when the field is null.
            set { if (value == (_equip2 == null)) _equip2 = value ? this.equip2 : (string)null; }
        }
        private bool ShouldSerializeequip2() { return equip2Specified; }
        private void Resetequip2() { equip2Specified = false; }

        private string _equip3;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"equip3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equip3
        {
            get { return _equip3 ?? ""; }
            set { _equip3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip3Specified {
            get { return _equip3 != null; }
            set { if (value == (_equip3 == null)) _equip3 = value ? this.equip3 : (string)null; }
        }
        private bool ShouldSerializeequip3() { return equip3Specified; }
        private void Resetequip3() { equip3Specified = false; }

        private string _equip4;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"equip4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string equip4
        {
            get { return _equip4 ?? ""; }
            set { _equip4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool equip4Specified {
            get { return _equip4 != null; }
            set { if (value == (_equip4 == null)) _equip4 = value ? this.equip4 : (string)null; }
        }
        private bool ShouldSerializeequip4() { return equip4Specified; }
        private void Resetequip4() { equip4Specified = false; }

        /// <summary>
        /// Field 9 starts a run of uint fields; like type, a missing value reads as 0.
        /// </summary>
        private uint? _boss;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint boss
        {
            get { return _boss ?? default(uint); }
            set { _boss = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossSpecified {
            get { return _boss != null; }
            set { if (value == (_boss == null)) _boss = value ? this.boss : (uint?)null; }
        }
        private bool ShouldSerializeboss() { return bossSpecified; }
        private void Resetboss() { bossSpecified = false; }

        /// <summary>
        /// bossText1 and bossText2 are fields 10 and 11, each varint encoded and independently
        /// optional.
        /// </summary>
        private uint? _bossText1;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bossText1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bossText1
        {
            get { return _bossText1 ?? default(uint); }
            set { _bossText1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossText1Specified {
            get { return _bossText1 != null; }
            // Clearing bossText1Specified while it holds 7 sets the field to null. bossText1 then
            // reads 0, and field 10 is not written.
            set { if (value == (_bossText1 == null)) _bossText1 = value ? this.bossText1 : (uint?)null; }
        }
        private bool ShouldSerializebossText1() { return bossText1Specified; }
        private void ResetbossText1() { bossText1Specified = false; }

        private uint? _bossText2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bossText2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bossText2
        {
            get { return _bossText2 ?? default(uint); }
            set { _bossText2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossText2Specified {
            get { return _bossText2 != null; }
            set { if (value == (_bossText2 == null)) _bossText2 = value ? this.bossText2 : (uint?)null; }
        }
        private bool ShouldSerializebossText2() { return bossText2Specified; }
        private void ResetbossText2() { bossText2Specified = false; }

        /// <summary>
        /// suit1 to suit4 take fields 12 to 15, and all four read as an empty string when unset.
        /// </summary>
        private string _suit1;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"suit1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string suit1
        {
            get { return _suit1 ?? ""; }
            set { _suit1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool suit1Specified {
            get { return _suit1 != null; }
            set { if (value == (_suit1 == null)) _suit1 = value ? this.suit1 : (string)null; }
        }
        private bool ShouldSerializesuit1() { return suit1Specified; }
        private void Resetsuit1() { suit1Specified = false; }

        private string _suit2;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"suit2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string suit2
        {
            get { return _suit2 ?? ""; }
            set { _suit2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool suit2Specified {
            get { return _suit2 != null; }
            set { if (value == (_suit2 == null)) _suit2 = value ? this.suit2 : (string)null; }
        }
        private bool ShouldSerializesuit2() { return suit2Specified; }
        private void Resetsuit2() { suit2Specified = false; }

        private string _suit3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"suit3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string suit3
        {
            get { return _suit3 ?? ""; }
            set { _suit3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool suit3Specified {
            get { return _suit3 != null; }
            set { if (value == (_suit3 == null)) _suit3 = value ? this.suit3 : (string)null; }
        }
        private bool ShouldSerializesuit3() { return suit3Specified; }
        private void Resetsuit3() { suit3Specified = false; }

        private string _suit4;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"suit4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string suit4
        {
            get { return _suit4 ?? ""; }
            set { _suit4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool suit4Specified {
            get { return _suit4 != null; }
            set { if (value == (_suit4 == null)) _suit4 = value ? this.suit4 : (string)null; }
        }
        private bool ShouldSerializesuit4() { return suit4Specified; }
        private void Resetsuit4() { suit4Specified = false; }

        /// <summary>
        /// Field 16, a uint with the same 0-when-absent getter; assigning it makes
        /// targetTextSpecified true.
        /// </summary>
        private uint? _targetText;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"targetText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetText
        {
            get { return _targetText ?? default(uint); }
            set { _targetText = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetTextSpecified {
            get { return _targetText != null; }
            set { if (value == (_targetText == null)) _targetText = value ? this.targetText : (uint?)null; }
        }
        private bool ShouldSerializetargetText() { return targetTextSpecified; }
        private void ResettargetText() { targetTextSpecified = false; }

        /// <summary>
        /// Field 17. The binary format identifies it only by that number; the Name attribute is not
        /// written to the wire.
        /// </summary>
        private string _pogress;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pogress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pogress
        {
            get { return _pogress ?? ""; }
            set { _pogress = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool pogressSpecified {
            get { return _pogress != null; }
            // Same toggle rule as the other strings: true on an absent field stores an empty
            // string, and false clears it.
            set { if (value == (_pogress == null)) _pogress = value ? this.pogress : (string)null; }
        }
        private bool ShouldSerializepogress() { return pogressSpecified; }
        private void Resetpogress() { pogressSpecified = false; }

        /// <summary>
        /// Field 18 is the highest number in this message. A new member needs an unused number, and
        /// renumbering would make existing serialized data decode into the wrong members.
        /// </summary>
        private uint? _lvl;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lvl
        {
            get { return _lvl ?? default(uint); }
            set { _lvl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool lvlSpecified {
            get { return _lvl != null; }
            // Marking lvl present on a new instance stores 0, which is then written under field
            // 18.
            set { if (value == (_lvl == null)) _lvl = value ? this.lvl : (uint?)null; }
        }
        private bool ShouldSerializelvl() { return lvlSpecified; }
        private void Resetlvl() { lvlSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire that this contract does not declare, so they can be
        /// written back out. It stays null until protobuf-net asks with createIfMissing set.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wrapper whose only member is repeated field 1, so a serialized table is a sequence of
    /// length-prefixed AngelRewardTargetECont messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AngelRewardTargetECont_Assemble")]
    public class AngelRewardTargetECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Readonly and initialized inline, so the property never returns null and callers add rows
        /// to this same list. There is no setter, so deserialization appends into it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AngelRewardTargetECont> _angelRewardTargetEContList = new global::System.Collections.Generic.List<AngelRewardTargetECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"angelRewardTargetEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AngelRewardTargetECont> angelRewardTargetEContList
        {
            get { return _angelRewardTargetEContList; }
        }

        /// <summary>
        /// Explicit interface implementation: the unknown-field store is reached only through
        /// IExtensible, not as a public member.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
