#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    /// <summary>
    /// Message whose only content is a list of GiftItemsECont records; field 1 may repeat, one
    /// entry per element.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GiftItemsECont_Assemble")]
    public class GiftItemsECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Storage for unrecognised fields read from the wire; it stays null until
        /// GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created with the instance and readonly, so the list is never null and cannot be swapped
        /// out; callers add to or clear it instead.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GiftItemsECont> _giftItemsEContList = new global::System.Collections.Generic.List<GiftItemsECont>();

        /// <summary>
        /// There is no setter, so protobuf-net fills this existing list by adding each decoded
        /// element; deserializing into an instance that already holds items appends to them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"giftItemsEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GiftItemsECont> giftItemsEContList
        {
            get
            {
                return this._giftItemsEContList;
            }
        }

        /// <summary>
        /// The explicit interface implementation hides this from normal callers; passing the field
        /// by ref lets Extensible create the store in place when createIfMissing is true and it is
        /// still null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with four required members (id, mapId, name, eliteMons, plus namPoint and nameid) and
    /// several optional members whose presence is tracked separately from their value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GradeRangeECont")]
    public class GradeRangeECont : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Plain uint with no presence tracking, so 0 is indistinguishable from "never set".
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it holds 0; TwosComplement on
        /// a uint is an ordinary unsigned varint, so 300 takes two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _mapId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }
        /// <summary>
        /// Unlike the optional strings below, this getter returns the raw field, so it yields null
        /// until a value is assigned or read.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Null here means the optional field is absent; any non-null value, even "", counts as
        /// present and is written.
        /// </summary>
        private string _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string level
        {
            // Substituting "" spares callers a null check but hides the difference between absent
            // and empty; use levelSpecified to tell them apart.
            get { return _level ?? ""; }
            set { _level = value; }
        }
        /// <summary>Gets or sets whether "level" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelSpecified
        {
            get { return _level != null; }
            // Acts only when the flag would change state: true on an absent field stores the
            // getter's fallback "" so it becomes present; false on a present field nulls it; any
            // other combination leaves the field untouched.
            set { if (value == (_level == null)) _level = value ? this.level : (string)null; }
        }
        /// <summary>
        /// protobuf-net looks up a private ShouldSerializeX method by name and skips the member
        /// when it returns false, so an absent level is not written at all.
        /// </summary>
        private bool ShouldSerializelevel() { return levelSpecified; }
        /// <summary>
        /// Reset method found by name through System.ComponentModel; it clears presence by going
        /// through the Specified setter.
        /// </summary>
        private void Resetlevel() { levelSpecified = false; }

        /// <summary>
        /// Nullable so an unset value can be told apart from an explicit 0.
        /// </summary>
        private uint? _recomLevel;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"recomLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recomLevel
        {
            // Reports 0 when absent; assigning 0 through the setter still marks the field present
            // and it will be written.
            get { return _recomLevel ?? default(uint); }
            set { _recomLevel = value; }
        }
        /// <summary>Gets or sets whether "recomLevel" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool recomLevelSpecified
        {
            get { return _recomLevel != null; }
            // Example: on a fresh instance recomLevelSpecified = true stores 0 in _recomLevel, so
            // a 0 is emitted for field 5; setting it back to false restores null and the field is
            // omitted again.
            set { if (value == (_recomLevel == null)) _recomLevel = value ? this.recomLevel : (uint?)null; }
        }
        /// <summary>
        /// Drives whether field 5 appears in the output.
        /// </summary>
        private bool ShouldSerializerecomLevel() { return recomLevelSpecified; }
        private void ResetrecomLevel() { recomLevelSpecified = false; }

        /// <summary>
        /// Same presence pattern as recomLevel, for field 6.
        /// </summary>
        private uint? _recomDef;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"recomDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recomDef
        {
            get { return _recomDef ?? default(uint); }
            set { _recomDef = value; }
        }
        /// <summary>Gets or sets whether "recomDef" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool recomDefSpecified
        {
            get { return _recomDef != null; }
            // Setting true on an absent value stores 0, not any prior value, since nulling it
            // earlier discarded what was there.
            set { if (value == (_recomDef == null)) _recomDef = value ? this.recomDef : (uint?)null; }
        }
        private bool ShouldSerializerecomDef() { return recomDefSpecified; }
        private void ResetrecomDef() { recomDefSpecified = false; }

        /// <summary>
        /// Optional uint for field 7 with nullable presence tracking.
        /// </summary>
        private uint? _recomAtk;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"recomAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint recomAtk
        {
            get { return _recomAtk ?? default(uint); }
            set { _recomAtk = value; }
        }
        /// <summary>Gets or sets whether "recomAtk" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool recomAtkSpecified
        {
            get { return _recomAtk != null; }
            // No-op when the requested presence already matches the field's state.
            set { if (value == (_recomAtk == null)) _recomAtk = value ? this.recomAtk : (uint?)null; }
        }
        private bool ShouldSerializerecomAtk() { return recomAtkSpecified; }
        private void ResetrecomAtk() { recomAtkSpecified = false; }

        /// <summary>
        /// Optional string for field 8; null means absent.
        /// </summary>
        private string _outputPreview;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"outputPreview", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string outputPreview
        {
            get { return _outputPreview ?? ""; }
            set { _outputPreview = value; }
        }
        /// <summary>Gets or sets whether "outputPreview" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool outputPreviewSpecified
        {
            get { return _outputPreview != null; }
            // Turning presence on for an absent value stores "" and makes it serialize as an empty
            // string.
            set { if (value == (_outputPreview == null)) _outputPreview = value ? this.outputPreview : (string)null; }
        }
        private bool ShouldSerializeoutputPreview() { return outputPreviewSpecified; }
        private void ResetoutputPreview() { outputPreviewSpecified = false; }

        /// <summary>
        /// Optional string for field 9.
        /// </summary>
        private string _pointId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"pointId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string pointId
        {
            get { return _pointId ?? ""; }
            set { _pointId = value; }
        }
        /// <summary>Gets or sets whether "pointId" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool pointIdSpecified
        {
            get { return _pointId != null; }
            // Presence toggles follow the same rule as the other optional members.
            set { if (value == (_pointId == null)) _pointId = value ? this.pointId : (string)null; }
        }
        private bool ShouldSerializepointId() { return pointIdSpecified; }
        private void ResetpointId() { pointIdSpecified = false; }

        /// <summary>
        /// Required uint for field 10; written even when 0.
        /// </summary>
        private uint _eliteMons;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"eliteMons", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint eliteMons
        {
            get { return _eliteMons; }
            set { _eliteMons = value; }
        }
        /// <summary>
        /// Required string carrying field number 13; numbers 11 and 12 are not declared here, so
        /// data arriving with those numbers goes into the extension object.
        /// </summary>
        private string _namPoint;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"namPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string namPoint
        {
            // May return null, since required strings have no "" fallback.
            get { return _namPoint; }
            set { _namPoint = value; }
        }
        /// <summary>
        /// Required uint for field 15; field 14 is likewise undeclared and would be kept as an
        /// unknown field.
        /// </summary>
        private uint _nameid;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"nameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nameid
        {
            get { return _nameid; }
            set { _nameid = value; }
        }
        /// <summary>
        /// Optional uint for field 16, the highest-but-one number in this record.
        /// </summary>
        private uint? _levelid;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"levelid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint levelid
        {
            get { return _levelid ?? default(uint); }
            set { _levelid = value; }
        }
        /// <summary>Gets or sets whether "levelid" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool levelidSpecified
        {
            get { return _levelid != null; }
            // Same toggle rule: true on null stores 0, false on a value nulls it.
            set { if (value == (_levelid == null)) _levelid = value ? this.levelid : (uint?)null; }
        }
        private bool ShouldSerializelevelid() { return levelidSpecified; }
        private void Resetlevelid() { levelidSpecified = false; }

        /// <summary>
        /// Optional uint for field 17, the highest number this record declares.
        /// </summary>
        private uint? _outputPreviewid;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"outputPreviewid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint outputPreviewid
        {
            get { return _outputPreviewid ?? default(uint); }
            set { _outputPreviewid = value; }
        }
        /// <summary>Gets or sets whether "outputPreviewid" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool outputPreviewidSpecified
        {
            get { return _outputPreviewid != null; }
            // Presence of field 17 is controlled here and checked by
            // ShouldSerializeoutputPreviewid.
            set { if (value == (_outputPreviewid == null)) _outputPreviewid = value ? this.outputPreviewid : (uint?)null; }
        }
        private bool ShouldSerializeoutputPreviewid() { return outputPreviewidSpecified; }
        private void ResetoutputPreviewid() { outputPreviewidSpecified = false; }

        /// <summary>
        /// Gives protobuf-net this record's unknown-field store, creating it on demand.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Message holding a list of GradeRangeECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GradeRangeECont_Assemble")]
    public class GradeRangeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Never null; decoded records are appended here in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GradeRangeECont> _gradeRangeEContList = new global::System.Collections.Generic.List<GradeRangeECont>();

        /// <summary>
        /// Read-only property, so the list is populated by Add rather than replaced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"gradeRangeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GradeRangeECont> gradeRangeEContList
        {
            get
            {
                return this._gradeRangeEContList;
            }
        }

        /// <summary>
        /// Unknown fields of the wrapper itself are kept here, separately from those of each
        /// contained record.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record where only id is required; every other member is optional with presence tracking, and
    /// field number 2 is not declared.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuideConditionECont")]
    public class GuideConditionECont : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Required uint; 0 is still written because of IsRequired.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Optional uint for field 3; data tagged 2 is not mapped to any member here and is kept as
        /// an unknown field.
        /// </summary>
        private uint? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            // Returns 0 when absent, so check typeSpecified before treating 0 as a real value.
            get { return _type ?? default(uint); }
            set { _type = value; }
        }
        /// <summary>Gets or sets whether "type" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
            get { return _type != null; }
            // Assigning true on an absent value sets it to 0 and marks it present.
            set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Optional uint for field 4.
        /// </summary>
        private uint? _arg;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"arg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint arg
        {
            get { return _arg ?? default(uint); }
            set { _arg = value; }
        }
        /// <summary>Gets or sets whether "arg" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool argSpecified
        {
            get { return _arg != null; }
            // Presence changes only when the requested state differs from the current one.
            set { if (value == (_arg == null)) _arg = value ? this.arg : (uint?)null; }
        }
        private bool ShouldSerializearg() { return argSpecified; }
        private void Resetarg() { argSpecified = false; }

        /// <summary>
        /// Optional string for field 5; null means absent.
        /// </summary>
        private string _argString;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"argString", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string argString
        {
            get { return _argString ?? ""; }
            set { _argString = value; }
        }
        /// <summary>Gets or sets whether "argString" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool argStringSpecified
        {
            get { return _argString != null; }
            // Setting true stores "" when absent; setting false drops the current text.
            set { if (value == (_argString == null)) _argString = value ? this.argString : (string)null; }
        }
        private bool ShouldSerializeargString() { return argStringSpecified; }
        private void ResetargString() { argStringSpecified = false; }

        /// <summary>
        /// Optional uint for field 6.
        /// </summary>
        private uint? _restart;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"restart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint restart
        {
            get { return _restart ?? default(uint); }
            set { _restart = value; }
        }
        /// <summary>Gets or sets whether "restart" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool restartSpecified
        {
            get { return _restart != null; }
            set { if (value == (_restart == null)) _restart = value ? this.restart : (uint?)null; }
        }
        private bool ShouldSerializerestart() { return restartSpecified; }
        private void Resetrestart() { restartSpecified = false; }

        /// <summary>
        /// Optional uint for field 7.
        /// </summary>
        private uint? _before;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"before", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint before
        {
            get { return _before ?? default(uint); }
            set { _before = value; }
        }
        /// <summary>Gets or sets whether "before" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool beforeSpecified
        {
            get { return _before != null; }
            // Same toggle rule as the other optional uints in this record.
            set { if (value == (_before == null)) _before = value ? this.before : (uint?)null; }
        }
        private bool ShouldSerializebefore() { return beforeSpecified; }
        private void Resetbefore() { beforeSpecified = false; }

        /// <summary>
        /// Optional string for field 8, returned as "" when absent.
        /// </summary>
        private string _toShowCanvas;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"toShowCanvas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toShowCanvas
        {
            get { return _toShowCanvas ?? ""; }
            set { _toShowCanvas = value; }
        }
        /// <summary>Gets or sets whether "toShowCanvas" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool toShowCanvasSpecified
        {
            get { return _toShowCanvas != null; }
            set { if (value == (_toShowCanvas == null)) _toShowCanvas = value ? this.toShowCanvas : (string)null; }
        }
        private bool ShouldSerializetoShowCanvas() { return toShowCanvasSpecified; }
        private void ResettoShowCanvas() { toShowCanvasSpecified = false; }

        /// <summary>
        /// Optional string for field 9.
        /// </summary>
        private string _toShowComp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"toShowComp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toShowComp
        {
            get { return _toShowComp ?? ""; }
            set { _toShowComp = value; }
        }
        /// <summary>Gets or sets whether "toShowComp" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool toShowCompSpecified
        {
            get { return _toShowComp != null; }
            set { if (value == (_toShowComp == null)) _toShowComp = value ? this.toShowComp : (string)null; }
        }
        private bool ShouldSerializetoShowComp() { return toShowCompSpecified; }
        private void ResettoShowComp() { toShowCompSpecified = false; }

        /// <summary>
        /// Optional string for field 10.
        /// </summary>
        private string _toCheckTrigger;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"toCheckTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string toCheckTrigger
        {
            get { return _toCheckTrigger ?? ""; }
            set { _toCheckTrigger = value; }
        }
        /// <summary>Gets or sets whether "toCheckTrigger" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool toCheckTriggerSpecified
        {
            get { return _toCheckTrigger != null; }
            set { if (value == (_toCheckTrigger == null)) _toCheckTrigger = value ? this.toCheckTrigger : (string)null; }
        }
        private bool ShouldSerializetoCheckTrigger() { return toCheckTriggerSpecified; }
        private void ResettoCheckTrigger() { toCheckTriggerSpecified = false; }

        /// <summary>
        /// Optional string for field 11; an explicitly empty string is still present and gets
        /// written.
        /// </summary>
        private string _command;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"command", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string command
        {
            get { return _command ?? ""; }
            set { _command = value; }
        }
        /// <summary>Gets or sets whether "command" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool commandSpecified
        {
            get { return _command != null; }
            // Switching presence off nulls the field so field 11 is omitted on output.
            set { if (value == (_command == null)) _command = value ? this.command : (string)null; }
        }
        private bool ShouldSerializecommand() { return commandSpecified; }
        private void Resetcommand() { commandSpecified = false; }

        /// <summary>
        /// Optional uint for field 12.
        /// </summary>
        private uint? _textId;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"textId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint textId
        {
            get { return _textId ?? default(uint); }
            set { _textId = value; }
        }
        /// <summary>Gets or sets whether "textId" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool textIdSpecified
        {
            get { return _textId != null; }
            set { if (value == (_textId == null)) _textId = value ? this.textId : (uint?)null; }
        }
        private bool ShouldSerializetextId() { return textIdSpecified; }
        private void ResettextId() { textIdSpecified = false; }

        /// <summary>
        /// Optional uint for field 13.
        /// </summary>
        private uint? _halficon;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"halficon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint halficon
        {
            get { return _halficon ?? default(uint); }
            set { _halficon = value; }
        }
        /// <summary>Gets or sets whether "halficon" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool halficonSpecified
        {
            get { return _halficon != null; }
            set { if (value == (_halficon == null)) _halficon = value ? this.halficon : (uint?)null; }
        }
        private bool ShouldSerializehalficon() { return halficonSpecified; }
        private void Resethalficon() { halficonSpecified = false; }

        /// <summary>
        /// Optional uint for field 14.
        /// </summary>
        private uint? _selectType;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"selectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint selectType
        {
            get { return _selectType ?? default(uint); }
            set { _selectType = value; }
        }
        /// <summary>Gets or sets whether "selectType" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool selectTypeSpecified
        {
            get { return _selectType != null; }
            set { if (value == (_selectType == null)) _selectType = value ? this.selectType : (uint?)null; }
        }
        private bool ShouldSerializeselectType() { return selectTypeSpecified; }
        private void ResetselectType() { selectTypeSpecified = false; }

        /// <summary>
        /// Optional string for field 15.
        /// </summary>
        private string _skipGuide;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"skipGuide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skipGuide
        {
            get { return _skipGuide ?? ""; }
            set { _skipGuide = value; }
        }
        /// <summary>Gets or sets whether "skipGuide" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool skipGuideSpecified
        {
            get { return _skipGuide != null; }
            set { if (value == (_skipGuide == null)) _skipGuide = value ? this.skipGuide : (string)null; }
        }
        private bool ShouldSerializeskipGuide() { return skipGuideSpecified; }
        private void ResetskipGuide() { skipGuideSpecified = false; }

        /// <summary>
        /// Optional uint for field 16, the highest number this record declares.
        /// </summary>
        private uint? _audio;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"audio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint audio
        {
            get { return _audio ?? default(uint); }
            set { _audio = value; }
        }
        /// <summary>Gets or sets whether "audio" is explicitly set</summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool audioSpecified
        {
            get { return _audio != null; }
            // True on an absent value yields a present 0; false removes the value.
            set { if (value == (_audio == null)) _audio = value ? this.audio : (uint?)null; }
        }
        private bool ShouldSerializeaudio() { return audioSpecified; }
        private void Resetaudio() { audioSpecified = false; }

        /// <summary>
        /// Supplies this record's unknown-field store to protobuf-net, creating it only when asked.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Message holding a list of GuideConditionECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuideConditionECont_Assemble")]
    public class GuideConditionECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created with the instance and readonly, so it is never null; clear it rather than
        /// replacing it to reuse an instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuideConditionECont> _guideConditionEContList = new global::System.Collections.Generic.List<GuideConditionECont>();

        /// <summary>
        /// Getter-only, so deserialization adds each decoded record to the existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"guideConditionEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuideConditionECont> guideConditionEContList
        {
            get
            {
                return this._guideConditionEContList;
            }
        }

        /// <summary>
        /// Unknown fields on this wrapper are stored here through the by-ref field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
