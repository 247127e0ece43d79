/*
 * Declares protobuf-net message contracts for character-related records, and turns off the
 * compiler and IDE warnings for missing XML docs, obsolete members, CLS attributes and naming
 * rules. Each record type is paired with an "_Assemble" type whose only member is a list in field
 * 1, so a whole table of records travels as one message with a repeated field. Required members
 * are always written. Optional members keep "not set" as null in a nullable or string backing
 * field, and protobuf-net checks each ShouldSerialize method to leave unset fields off the wire.
 * Every type implements IExtensible, so unknown field numbers read from a stream are kept and
 * written back.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    /// <summary>
    /// Wraps a list of BuffECont records so they can be serialized and read back as one message,
    /// with each element encoded as a nested message under field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BuffECont_Assemble")]
    public class BuffECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created lazily by Extensible.GetExtensionObject. It holds any field read from the stream
    /// whose number matches no ProtoMember here, so those bytes survive a deserialize and
    /// reserialize round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// The list is created with the object and has no setter, so protobuf-net fills this same
    /// instance while deserializing. Merging a stream into an object that already holds items
    /// appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.BuffECont> _buffEContList = new global::System.Collections.Generic.List<CusProtobuf.BuffECont>();
    /// <summary>
    /// As a repeated field, an empty list writes no bytes at all, so an empty wrapper serializes to
    /// an empty message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"buffEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.BuffECont> buffEContList
    {
      get { return _buffEContList; }
    }

    /// <summary>
    /// Explicit IExtensible implementation. With createIfMissing false it gives back whatever is
    /// stored, which stays null until unknown data has been read or an extension has been requested
    /// with true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// One record keyed by id, with career and lvl. All five members are required, so each is
    /// written on every serialize, even when it is zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorPointECont")]
    public class CharactorPointECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// TwosComplement on a uint is a plain base-128 varint: 5 takes one byte, and 300 becomes the
    /// two bytes 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _career;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint career
    {
      get { return _career; }
      set { _career = value; }
    }
    private uint _lvl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    /// <summary>
    /// Required string, written length-prefixed as UTF-8. This code does not read or check its
    /// inner format.
    /// </summary>
    private string _allpoint;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"allpoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string allpoint
    {
      get { return _allpoint; }
      set { _allpoint = value; }
    }
    /// <summary>
    /// Second required string, handled the same way as allpoint. It has no Specified flag, so its
    /// getter returns the stored value as is.
    /// </summary>
    private string _recommend;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"recommend", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string recommend
    {
      get { return _recommend; }
      set { _recommend = value; }
    }
    /// <summary>
    /// Holds unknown fields for this record, in the same way as the wrapper types.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Wrapper that carries a list of CharactorPointECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorPointECont_Assemble")]
    public class CharactorPointECont_Assemble : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Filled in place during deserialization; callers read and change it through the getter only.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.CharactorPointECont> _charactorPointEContList = new global::System.Collections.Generic.List<CusProtobuf.CharactorPointECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"charactorPointEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.CharactorPointECont> charactorPointEContList
    {
      get { return _charactorPointEContList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Base record for a character. Fields 1–5 and 12 are required. Fields 6–11 and 13 are optional
    /// strings, each with a Specified flag and a ShouldSerialize/Reset pair that together track
    /// whether the value is present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorBaseInfoECont")]
    public class CharactorBaseInfoECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _entityID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint entityID
    {
      get { return _entityID; }
      set { _entityID = value; }
    }
    private uint _model;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint model
    {
      get { return _model; }
      set { _model = value; }
    }
    private uint _movespeed;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"movespeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint movespeed
    {
      get { return _movespeed; }
      set { _movespeed = value; }
    }
    private uint _autospeed;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"autospeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint autospeed
    {
      get { return _autospeed; }
      set { _autospeed = value; }
    }
    /// <summary>
    /// A null backing field means "absent"; an empty string means "present but empty", and both are
    /// encoded differently.
    /// </summary>
    private string _mainhand;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mainhand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mainhand
    {
      // The getter maps null to string.Empty, so readers never get null. Use mainhandSpecified to
      // tell an absent value from an empty one.
      get { return _mainhand ?? string.Empty; }
      set { _mainhand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mainhandSpecified
    {
      get { return this._mainhand != null; }
      // Acts only when the requested state differs from the current one. Setting true on an absent
      // value stores string.Empty through the getter, so the field becomes present and empty.
      // Setting false on a present value stores null. Setting a state that already holds leaves
      // the value unchanged.
      set { if (value == (this._mainhand == null)) this._mainhand = value ? this.mainhand : (string)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern. An explicitly set empty string is still
    /// written, as a zero-length field, while null is skipped.
    /// </summary>
    private bool ShouldSerializemainhand() => mainhandSpecified;
    /// <summary>
    /// Clearing through the flag sets the backing field to null, so the value drops out of the next
    /// serialize.
    /// </summary>
    private void  Resetmainhand() => mainhandSpecified = false;

    private string _offhand;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"offhand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string offhand
    {
      // Same presence pattern as mainhand: null means absent, and the getter returns string.Empty
      // instead.
      get { return _offhand ?? string.Empty; }
      set { _offhand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offhandSpecified
    {
      get { return this._offhand != null; }
      // Setting true on an absent offhand stores an empty string. Setting false clears it to null.
      set { if (value == (this._offhand == null)) this._offhand = value ? this.offhand : (string)null; }
    }
    private bool ShouldSerializeoffhand() => offhandSpecified;
    private void  Resetoffhand() => offhandSpecified = false;

    private string _bornSkill;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bornSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bornSkill
    {
      // Optional field 8. It follows the mainhand pattern, and only a non-null value is written.
      get { return _bornSkill ?? string.Empty; }
      set { _bornSkill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bornSkillSpecified
    {
      get { return this._bornSkill != null; }
      set { if (value == (this._bornSkill == null)) this._bornSkill = value ? this.bornSkill : (string)null; }
    }
    private bool ShouldSerializebornSkill() => bornSkillSpecified;
    private void  ResetbornSkill() => bornSkillSpecified = false;

    private string _bornEquip;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"bornEquip", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bornEquip
    {
      // Optional field 9, with the same null-as-absent rule and empty-string getter.
      get { return _bornEquip ?? string.Empty; }
      set { _bornEquip = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bornEquipSpecified
    {
      get { return this._bornEquip != null; }
      set { if (value == (this._bornEquip == null)) this._bornEquip = value ? this.bornEquip : (string)null; }
    }
    private bool ShouldSerializebornEquip() => bornEquipSpecified;
    private void  ResetbornEquip() => bornEquipSpecified = false;

    private string _atkBtn;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"atkBtn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string atkBtn
    {
      // Optional field 10. Reading it while absent gives string.Empty, not null.
      get { return _atkBtn ?? string.Empty; }
      set { _atkBtn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkBtnSpecified
    {
      get { return this._atkBtn != null; }
      set { if (value == (this._atkBtn == null)) this._atkBtn = value ? this.atkBtn : (string)null; }
    }
    private bool ShouldSerializeatkBtn() => atkBtnSpecified;
    private void  ResetatkBtn() => atkBtnSpecified = false;

    private string _bornItem;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"bornItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bornItem
    {
      // Optional field 11, handled like the other optional strings in this type.
      get { return _bornItem ?? string.Empty; }
      set { _bornItem = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bornItemSpecified
    {
      get { return this._bornItem != null; }
      set { if (value == (this._bornItem == null)) this._bornItem = value ? this.bornItem : (string)null; }
    }
    private bool ShouldSerializebornItem() => bornItemSpecified;
    private void  ResetbornItem() => bornItemSpecified = false;

    /// <summary>
    /// Unlike its neighbours, showSkill is required and has no Specified flag or null mapping, so
    /// its getter can return null if nothing was assigned.
    /// </summary>
    private string _showSkill;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"showSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string showSkill
    {
      get { return _showSkill; }
      set { _showSkill = value; }
    }
    private string _extraSkill;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"extraSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string extraSkill
    {
      // Optional field 13. It comes after the required field 12, and its presence is tracked the
      // same way as fields 6–11.
      get { return _extraSkill ?? string.Empty; }
      set { _extraSkill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool extraSkillSpecified
    {
      get { return this._extraSkill != null; }
      // Same state-change rule as mainhandSpecified: true on absent gives an empty string, false
      // on present gives null.
      set { if (value == (this._extraSkill == null)) this._extraSkill = value ? this.extraSkill : (string)null; }
    }
    private bool ShouldSerializeextraSkill() => extraSkillSpecified;
    private void  ResetextraSkill() => extraSkillSpecified = false;

    /// <summary>
    /// Holds unknown fields of a base record, including any numbers above 13 read from newer data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Wrapper that carries a list of CharactorBaseInfoECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorBaseInfoECont_Assemble")]
    public class CharactorBaseInfoECont_Assemble : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Filled in place during deserialization. There is no setter to swap the list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.CharactorBaseInfoECont> _charactorBaseInfoEContList = new global::System.Collections.Generic.List<CusProtobuf.CharactorBaseInfoECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"charactorBaseInfoEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.CharactorBaseInfoECont> charactorBaseInfoEContList
    {
      get { return _charactorBaseInfoEContList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Pairs a level with an experience cap. Both fields are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorExpECont")]
    public class CharactorExpECont : global::ProtoBuf.IExtensible
  {
    private uint _lvl;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    /// <summary>
    /// A ulong varint takes one to ten bytes. For example, 127 fits in one byte, and 128 needs two
    /// (0x80 0x01).
    /// </summary>
    private ulong _expmax;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"expmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong expmax
    {
      get { return _expmax; }
      set { _expmax = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Wrapper that carries a list of CharactorExpECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorExpECont_Assemble")]
    public class CharactorExpECont_Assemble : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Filled in place during deserialization, as in the other wrappers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.CharactorExpECont> _charactorExpEContList = new global::System.Collections.Generic.List<CusProtobuf.CharactorExpECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"charactorExpEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.CharactorExpECont> charactorExpEContList
    {
      get { return _charactorExpEContList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Per-level stat record. Fields 1–7 are required; 8–11 and 16–22 are optional uint values.
    /// Numbers 12–15 are not declared, so if a stream contains them they go to the extension object
    /// instead of a property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorLevelECont")]
    public class CharactorLevelECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _lvl;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private uint _career;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint career
    {
      get { return _career; }
      set { _career = value; }
    }
    private uint _atkmin;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"atkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmin
    {
      get { return _atkmin; }
      set { _atkmin = value; }
    }
    private uint _atkmax;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"atkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmax
    {
      get { return _atkmax; }
      set { _atkmax = value; }
    }
    private uint _def;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint def
    {
      get { return _def; }
      set { _def = value; }
    }
    /// <summary>
    /// ulong, so this value can go past the uint range used by the other stats.
    /// </summary>
    private ulong _hpmax;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong hpmax
    {
      get { return _hpmax; }
      set { _hpmax = value; }
    }
    /// <summary>
    /// The nullable backing field keeps "absent" separate from zero.
    /// </summary>
    private uint? _hit;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit
    {
      // The getter returns 0 when the value is absent, so a 0 here may mean absent or an explicit
      // 0. Check hitSpecified to tell them apart.
      get { return _hit ?? default(uint); }
      set { _hit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitSpecified
    {
      get { return this._hit != null; }
      // Setting true on an absent value stores an explicit 0, which is then written as a one-byte
      // zero varint. Setting false stores null, which removes the field from output.
      set { if (value == (this._hit == null)) this._hit = value ? this.hit : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net checks this before writing field 8, so a null backing value is never encoded.
    /// </summary>
    private bool ShouldSerializehit() => hitSpecified;
    private void  Resethit() => hitSpecified = false;

    private uint? _dodge;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dodge
    {
      // Optional field 9, with the same nullable rule: it reads 0 when absent.
      get { return _dodge ?? default(uint); }
      set { _dodge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dodgeSpecified
    {
      get { return this._dodge != null; }
      set { if (value == (this._dodge == null)) this._dodge = value ? this.dodge : (uint?)null; }
    }
    private bool ShouldSerializedodge() => dodgeSpecified;
    private void  Resetdodge() => dodgeSpecified = false;

    private uint? _crit;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint crit
    {
      // Optional field 10. An explicit 0 and an absent value read the same here.
      get { return _crit ?? default(uint); }
      set { _crit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critSpecified
    {
      get { return this._crit != null; }
      set { if (value == (this._crit == null)) this._crit = value ? this.crit : (uint?)null; }
    }
    private bool ShouldSerializecrit() => critSpecified;
    private void  Resetcrit() => critSpecified = false;

    private uint? _critdam;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"critdam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint critdam
    {
      // Optional field 11, the last before the gap at 12–15.
      get { return _critdam ?? default(uint); }
      set { _critdam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critdamSpecified
    {
      get { return this._critdam != null; }
      set { if (value == (this._critdam == null)) this._critdam = value ? this.critdam : (uint?)null; }
    }
    private bool ShouldSerializecritdam() => critdamSpecified;
    private void  Resetcritdam() => critdamSpecified = false;

    /// <summary>
    /// From field 16 on, the key takes two bytes: (16 &lt;&lt; 3) | 0 = 128, which encodes as 0x80
    /// 0x01. Fields 1–15 fit in one byte.
    /// </summary>
    private uint? _chaosout;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"chaosout", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chaosout
    {
      get { return _chaosout ?? default(uint); }
      set { _chaosout = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chaosoutSpecified
    {
      get { return this._chaosout != null; }
      // Same state-change rule as hitSpecified: true on absent stores 0, false stores null.
      set { if (value == (this._chaosout == null)) this._chaosout = value ? this.chaosout : (uint?)null; }
    }
    private bool ShouldSerializechaosout() => chaosoutSpecified;
    private void  Resetchaosout() => chaosoutSpecified = false;

    private uint? _chaosdam;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"chaosdam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chaosdam
    {
      // Optional field 17, null-backed, and it reads 0 when absent.
      get { return _chaosdam ?? default(uint); }
      set { _chaosdam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chaosdamSpecified
    {
      get { return this._chaosdam != null; }
      set { if (value == (this._chaosdam == null)) this._chaosdam = value ? this.chaosdam : (uint?)null; }
    }
    private bool ShouldSerializechaosdam() => chaosdamSpecified;
    private void  Resetchaosdam() => chaosdamSpecified = false;

    private uint? _chaosdef;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"chaosdef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint chaosdef
    {
      // Optional field 18, using the same presence tracking as the other nullable stats.
      get { return _chaosdef ?? default(uint); }
      set { _chaosdef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool chaosdefSpecified
    {
      get { return this._chaosdef != null; }
      set { if (value == (this._chaosdef == null)) this._chaosdef = value ? this.chaosdef : (uint?)null; }
    }
    private bool ShouldSerializechaosdef() => chaosdefSpecified;
    private void  Resetchaosdef() => chaosdefSpecified = false;

    private uint? _stre;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"stre", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint stre
    {
      // Optional field 19. Its presence is reported by streSpecified, not by the returned value.
      get { return _stre ?? default(uint); }
      set { _stre = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool streSpecified
    {
      get { return this._stre != null; }
      set { if (value == (this._stre == null)) this._stre = value ? this.stre : (uint?)null; }
    }
    private bool ShouldSerializestre() => streSpecified;
    private void  Resetstre() => streSpecified = false;

    private uint? _dext;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"dext", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dext
    {
      // Optional field 20, null-backed like its neighbours.
      get { return _dext ?? default(uint); }
      set { _dext = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dextSpecified
    {
      get { return this._dext != null; }
      set { if (value == (this._dext == null)) this._dext = value ? this.dext : (uint?)null; }
    }
    private bool ShouldSerializedext() => dextSpecified;
    private void  Resetdext() => dextSpecified = false;

    private uint? _inte;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"inte", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint inte
    {
      // Optional field 21, which reads 0 when absent.
      get { return _inte ?? default(uint); }
      set { _inte = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool inteSpecified
    {
      get { return this._inte != null; }
      set { if (value == (this._inte == null)) this._inte = value ? this.inte : (uint?)null; }
    }
    private bool ShouldSerializeinte() => inteSpecified;
    private void  Resetinte() => inteSpecified = false;

    private uint? _cons;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"cons", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cons
    {
      // Optional field 22, the highest number declared in this type.
      get { return _cons ?? default(uint); }
      set { _cons = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool consSpecified
    {
      get { return this._cons != null; }
      set { if (value == (this._cons == null)) this._cons = value ? this.cons : (uint?)null; }
    }
    private bool ShouldSerializecons() => consSpecified;
    private void  Resetcons() => consSpecified = false;

    /// <summary>
    /// Holds unknown fields of a level record, including numbers 12–15 if they appear in a stream.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

    /// <summary>
    /// Wrapper that carries a list of CharactorLevelECont records as repeated field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CharactorLevelECont_Assemble")]
    public class CharactorLevelECont_Assemble : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Filled in place during deserialization. Records are appended in the order they are read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.CharactorLevelECont> _charactorLevelEContList = new global::System.Collections.Generic.List<CusProtobuf.CharactorLevelECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"charactorLevelEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.CharactorLevelECont> charactorLevelEContList
    {
      get { return _charactorLevelEContList; }
    }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
