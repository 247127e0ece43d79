/*
 * Defines protobuf-net wire contracts for three kinds of record (peak-level entries, PK-rule
 * entries and point-attribute conversions), each paired with an _Assemble wrapper whose only field
 * is a repeated list of that record. A whole table travels as one wrapper message. Optional scalar
 * fields are stored as nullable backing fields, so null means the field was absent on the wire.
 * Their getters turn absence into 0 or an empty string. Each optional field also has a Specified
 * flag plus ShouldSerialize and Reset methods, which protobuf-net finds by name to decide whether
 * the field is written. Every type keeps a lazily created extension object so that fields read but
 * not mapped by the contract are kept with the instance.
 */
namespace CusProtobuf
{
    /// <summary>
    /// Field 1 is required and always written; fields 2 to 6 are optional and are written only when
    /// their backing field is non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PeakLvlECont")]
    public class PeakLvlECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A plain uint rather than uint? because the field is required, so it reads 0 until
        /// assigned or deserialized.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Null here means the field was absent; text, desc, dependLvl and decreaseLvl all follow
        /// the same nullable pattern.
        /// </summary>
        private uint? _text;
        private string _icon;
        private uint? _desc;
        private uint? _dependLvl;
        private uint? _decreaseLvl;
        /// <summary>
        /// Null until GetExtensionObject is asked to create it; protobuf-net stores unmapped fields
        /// here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        public PeakLvlECont() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint text
        {
            // An absent field and an explicit 0 both read as 0 here; only textSpecified tells them
            // apart.
            get { return _text ?? default(uint); }
            // Any assignment, including 0, marks the field present, so it will then be serialized.
            set { _text = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool textSpecified
        {
            get { return _text != null; }
            // Acts only when the requested state differs from the current one; otherwise the call
            // does nothing. Setting true on an absent field stores this.text, which is 0, so the
            // field becomes present with value 0. Setting false clears it to null. If text is 7
            // and this is set to true, nothing changes and the 7 is kept.
            set { if (value == (_text == null)) _text = value ? this.text : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by name to decide whether to emit field 2; Resettext marks the
        /// field absent again.
        /// </summary>
        private bool ShouldSerializetext() { return textSpecified; }
        private void Resettext() { textSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string icon
        {
            // Returns "" when unset, so callers never see null from this getter, though icon == ""
            // does not mean the field is present.
            get { return _icon ?? ""; }
            // Assigning null clears the field and makes iconSpecified false; assigning "" keeps it
            // present.
            set { _icon = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool iconSpecified
        {
            get { return _icon != null; }
            // Turning this on while the field is null stores "", so an empty string will then be
            // written as field 3.
            set { if (value == (_icon == null)) _icon = value ? this.icon : (string)null; }
        }
        private bool ShouldSerializeicon() { return iconSpecified; }
        private void Reseticon() { iconSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint desc
        {
            get { return _desc ?? default(uint); }
            set { _desc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        {
            get { return _desc != null; }
            set { if (value == (_desc == null)) _desc = value ? this.desc : (uint?)null; }
        }
        private bool ShouldSerializedesc() { return descSpecified; }
        private void Resetdesc() { descSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dependLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dependLvl
        {
            get { return _dependLvl ?? default(uint); }
            set { _dependLvl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dependLvlSpecified
        {
            get { return _dependLvl != null; }
            set { if (value == (_dependLvl == null)) _dependLvl = value ? this.dependLvl : (uint?)null; }
        }
        private bool ShouldSerializedependLvl() { return dependLvlSpecified; }
        private void ResetdependLvl() { dependLvlSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"decreaseLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint decreaseLvl
        {
            get { return _decreaseLvl ?? default(uint); }
            set { _decreaseLvl = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool decreaseLvlSpecified
        {
            get { return _decreaseLvl != null; }
            set { if (value == (_decreaseLvl == null)) _decreaseLvl = value ? this.decreaseLvl : (uint?)null; }
        }
        private bool ShouldSerializedecreaseLvl() { return decreaseLvlSpecified; }
        private void ResetdecreaseLvl() { decreaseLvlSpecified = false; }

        /// <summary>
        /// An explicit interface member, reachable only through an IExtensible reference; it
        /// creates the backing object on demand when createIfMissing is true and otherwise returns
        /// whatever is stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wrapper for a whole table, where each element of the list is written as a repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PeakLvlECont_Assemble")]
    public class PeakLvlECont_Assemble : global::ProtoBuf.IExtensible
    {
        public PeakLvlECont_Assemble() {}

        /// <summary>
        /// Readonly and created once with the instance, so deserialization adds elements to this
        /// same list; callers fill or clear it in place because there is no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PeakLvlECont> _peakLvlEContList = new global::System.Collections.Generic.List<PeakLvlECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"peakLvlEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PeakLvlECont> peakLvlEContList
        {
            get { return _peakLvlEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field 1 is required; gap1, gap2, buff and redname are optional and use the same nullable
    /// pattern as PeakLvlECont. Tag 4 is not declared, so data under that number in an input
    /// message is not mapped to a property and goes into the extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PkRuleECont")]
    public class PkRuleECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private uint? _gap1;
        private uint? _gap2;
        private uint? _buff;
        private uint? _redname;
        private global::ProtoBuf.IExtension extensionObject;
        public PkRuleECont() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gap1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gap1
        {
            // Returns 0 when gap1 was absent; check gap1Specified to tell absence from an explicit
            // 0.
            get { return _gap1 ?? default(uint); }
            set { _gap1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gap1Specified
        {
            get { return _gap1 != null; }
            // For example, if gap1 is unset, setting this to true stores 0 and field 2 will be
            // written; setting it to false afterwards removes it again.
            set { if (value == (_gap1 == null)) _gap1 = value ? this.gap1 : (uint?)null; }
        }
        private bool ShouldSerializegap1() { return gap1Specified; }
        private void Resetgap1() { gap1Specified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gap2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gap2
        {
            get { return _gap2 ?? default(uint); }
            set { _gap2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gap2Specified
        {
            get { return _gap2 != null; }
            set { if (value == (_gap2 == null)) _gap2 = value ? this.gap2 : (uint?)null; }
        }
        private bool ShouldSerializegap2() { return gap2Specified; }
        private void Resetgap2() { gap2Specified = false; }

        /// <summary>
        /// Carries wire tag 5, not 4, even though it directly follows gap2 (tag 3).
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint buff
        {
            get { return _buff ?? default(uint); }
            set { _buff = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buffSpecified
        {
            get { return _buff != null; }
            set { if (value == (_buff == null)) _buff = value ? this.buff : (uint?)null; }
        }
        private bool ShouldSerializebuff() { return buffSpecified; }
        private void Resetbuff() { buffSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"redname", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint redname
        {
            get { return _redname ?? default(uint); }
            set { _redname = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rednameSpecified
        {
            get { return _redname != null; }
            // The same state-change guard as the other flags: a redundant true leaves an existing
            // value such as 3 untouched.
            set { if (value == (_redname == null)) _redname = value ? this.redname : (uint?)null; }
        }
        /// <summary>
        /// Looked up by name by protobuf-net for field 6; Resetredname clears it through the flag.
        /// </summary>
        private bool ShouldSerializeredname() { return rednameSpecified; }
        private void Resetredname() { rednameSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PkRuleECont_Assemble")]
    public class PkRuleECont_Assemble : global::ProtoBuf.IExtensible
    {
        public PkRuleECont_Assemble() {}

        /// <summary>
        /// Never replaced, so any reference to this list stays valid after the wrapper is
        /// deserialized into.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PkRuleECont> _pkRuleEContList = new global::System.Collections.Generic.List<PkRuleECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pkRuleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PkRuleECont> pkRuleEContList
        {
            get { return _pkRuleEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// All four fields are required, so this type has no Specified flags or ShouldSerialize methods
    /// and every field is always part of the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointAttrConvECont")]
    public class PointAttrConvECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Required like id; it reads 0 until assigned.
        /// </summary>
        private uint _career;
        /// <summary>
        /// The string getters below return the raw field, so from and to can be null, unlike icon,
        /// which substitutes "".
        /// </summary>
        private string _from;
        private string _to;
        private global::ProtoBuf.IExtension extensionObject;
        public PointAttrConvECont() {}
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint career
        {
            get { return _career; }
            set { _career = value; }
        }

        /// <summary>
        /// Default data format means a length-delimited string under tag 3; to uses tag 4 in the
        /// same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"from", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string from
        {
            get { return _from; }
            set { _from = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"to", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string to
        {
            get { return _to; }
            set { _to = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds the complete conversion table as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PointAttrConvECont_Assemble")]
    public class PointAttrConvECont_Assemble : global::ProtoBuf.IExtensible
    {
        public PointAttrConvECont_Assemble() {}

        /// <summary>
        /// Deserializing into an existing wrapper appends to whatever entries this list already
        /// holds, so clear it first if a fresh table is wanted.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PointAttrConvECont> _pointAttrConvEContList = new global::System.Collections.Generic.List<PointAttrConvECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"pointAttrConvEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PointAttrConvECont> pointAttrConvEContList
        {
            get { return _pointAttrConvEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
