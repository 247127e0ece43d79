/*
 * Declares protobuf-net message contracts for several table-row types, each paired with an
 * _Assemble wrapper that holds a repeated list of those rows under field 1. Row classes store
 * required fields as plain values. Optional fields are stored as nullable backing fields, each
 * paired with a Specified property, a ShouldSerialize method and a Reset method, so an unset field
 * is left out on write and reads back as zero or an empty string. A caller fills an _Assemble
 * list, or deserializes into one, and serializes it; protobuf-net reads the attributes, consults
 * the ShouldSerialize methods and adds decoded rows to the existing list. Every class implements
 * IExtensible, so fields it does not recognise are kept in a per-instance extension object.
 */
namespace CusProtobuf
{
  /// <summary>
  /// Row with two required unsigned fields and no optional ones, so it has no Specified or
  /// ShouldSerialize members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorTitleECont")]
  public class HonorTitleECont : global::ProtoBuf.IExtensible
  {
    public HonorTitleECont() {}
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when its value is 0. TwosComplement on a
    /// uint gives a plain varint, so small ids encode in few bytes, for example 1 byte for values
    /// up to 127.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint title
    {
      get { return _title; }
      set { _title = value; }
    }
    private uint _title;
    /// <summary>
    /// Holds fields read from the wire whose numbers this contract does not declare. It stays null
    /// until protobuf-net asks for it with createIfMissing set, so rows without unknown fields
    /// carry no extra object.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reachable only through an IExtensible reference.
    /// The ref parameter lets the library create the extension object in place and store it back
    /// into the field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wrapper message whose only content is the repeated row list. It is the type to serialize or
  /// deserialize when a whole table is handled at once.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorTitleECont_Assemble")]
  public class HonorTitleECont_Assemble : global::ProtoBuf.IExtensible
  {
    public HonorTitleECont_Assemble() {}
    
    /// <summary>
    /// The list is created with the object and is readonly, so the same list instance lives as long
    /// as the wrapper. Deserialization adds to it rather than replacing it. Reading into a wrapper
    /// that already holds rows therefore appends the new rows after the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.HonorTitleECont> _honorTitleEContList = new global::System.Collections.Generic.List<CusProtobuf.HonorTitleECont>();
    /// <summary>
    /// The property has no setter, so callers change the table only by editing this list. An empty
    /// list writes nothing for field 1, and each element is written as its own length-prefixed
    /// sub-message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"honorTitleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.HonorTitleECont> honorTitleEContList
    {
      get { return _honorTitleEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Row with three required fields (1 to 3) and four optional ones (4 to 7). The optional ones
  /// follow the nullable-plus-Specified pattern, so a sender may leave any of them out.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorECont")]
  public class HonorECont : global::ProtoBuf.IExtensible
  {
    public HonorECont() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint title
    {
      get { return _title; }
      set { _title = value; }
    }
    private uint _title;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"array", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint array
    {
      get { return _array; }
      set { _array = value; }
    }
    private uint _array;
    /// <summary>
    /// Optional signed field. A negative value under TwosComplement is written as a full-width
    /// varint, 10 bytes, rather than zigzag-encoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timeCont", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeCont
    {
      // An unset field reads as 0, so the getter alone cannot tell "absent" from "explicitly 0";
      // check timeContSpecified for that. Assigning any value, 0 included, marks the field as
      // present.
      get { return _timeCont ?? default(int); }
      set { _timeCont = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output, and Browsable(false) hides it from property
    /// grids, so it works only as the presence switch for the field.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timeContSpecified
    {
      get { return _timeCont != null; }
      // Acts only when the requested state differs from the current one. Example: with _timeCont
      // null, setting true stores this.timeCont, which is 0, so the field becomes present with
      // value 0. Setting true again changes nothing and keeps any stored value. Setting false on a
      // present field makes it null again.
      set { if (value == (_timeCont == null)) _timeCont = value ? this.timeCont : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method by its name pattern and calls it before writing field 4, so
    /// an unset field produces no bytes on the wire.
    /// </summary>
    private bool ShouldSerializetimeCont() => timeContSpecified;
    /// <summary>
    /// Clears the field through the Specified setter, following the component-model Reset naming
    /// convention, which leaves _timeCont null.
    /// </summary>
    private void ResettimeCont() => timeContSpecified = false;

    private int? _timeCont;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attr
    {
      // An unset string reads as "", not null, so callers can use it without a null check.
      // Assigning null through this setter makes the field absent again.
      get { return _attr ?? ""; }
      set { _attr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrSpecified
    {
      get { return _attr != null; }
      // Same guard as the numeric flags. Turning presence on for an unset string stores "", which
      // is then written as a zero-length string field.
      set { if (value == (_attr == null)) _attr = value ? this.attr : (string)null; }
    }
    private bool ShouldSerializeattr() => attrSpecified;
    private void Resetattr() => attrSpecified = false;

    private string _attr;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// <summary>
    /// Together with Resetdesc, this gives uint fields 6 and 7 the same presence handling as field
    /// 4: skipped on write while null.
    /// </summary>
    private bool ShouldSerializedesc() => descSpecified;
    private void Resetdesc() => descSpecified = false;

    private uint? _desc;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon ?? default(uint); }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set { if (value == (_icon == null)) _icon = value ? this.icon : (uint?)null; }
    }
    private bool ShouldSerializeicon() => iconSpecified;
    private void Reseticon() => iconSpecified = false;

    private uint? _icon;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// List wrapper for HonorECont rows, with the same append-on-read, getter-only list behaviour as
  /// the other _Assemble classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorECont_Assemble")]
  public class HonorECont_Assemble : global::ProtoBuf.IExtensible
  {
    public HonorECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<CusProtobuf.HonorECont> _honorEContList = new global::System.Collections.Generic.List<CusProtobuf.HonorECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"honorEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.HonorECont> honorEContList
    {
      get { return _honorEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Row with four required fields, one of them a string, and a single optional uint field, effect.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IncreaseTypeECont")]
  public class IncreaseTypeECont : global::ProtoBuf.IExtensible
  {
    public IncreaseTypeECont() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint condition
    {
      get { return _condition; }
      set { _condition = value; }
    }
    private uint _condition;
    /// <summary>
    /// Unlike the optional string fields, this getter has no ?? fallback, so it returns null when
    /// the field was never assigned or read.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attr
    {
      get { return _attr; }
      set { _attr = value; }
    }
    private string _attr;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint effect
    {
      get { return _effect ?? default(uint); }
      set { _effect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool effectSpecified
    {
      get { return _effect != null; }
      // Setting effectSpecified to true on an unset row stores 0 as effect, which is then written.
      // Setting it to false drops the stored value.
      set { if (value == (_effect == null)) _effect = value ? this.effect : (uint?)null; }
    }
    private bool ShouldSerializeeffect() => effectSpecified;
    private void Reseteffect() => effectSpecified = false;

    private uint? _effect;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// List wrapper for IncreaseTypeECont rows under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IncreaseTypeECont_Assemble")]
  public class IncreaseTypeECont_Assemble : global::ProtoBuf.IExtensible
  {
    public IncreaseTypeECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<CusProtobuf.IncreaseTypeECont> _increaseTypeEContList = new global::System.Collections.Generic.List<CusProtobuf.IncreaseTypeECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"increaseTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.IncreaseTypeECont> increaseTypeEContList
    {
      get { return _increaseTypeEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Row with one required id and two optional fields, a uint and a string, each of which may be
  /// missing from the wire data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntimacyECont")]
  public class IntimacyECont : global::ProtoBuf.IExtensible
  {
    public IntimacyECont() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint intimacy
    {
      get { return _intimacy ?? default(uint); }
      set { _intimacy = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool intimacySpecified
    {
      get { return _intimacy != null; }
      set { if (value == (_intimacy == null)) _intimacy = value ? this.intimacy : (uint?)null; }
    }
    private bool ShouldSerializeintimacy() => intimacySpecified;
    private void Resetintimacy() => intimacySpecified = false;

    private uint? _intimacy;
    /// <summary>
    /// String field 3 is optional. Its getter falls back to "" and buffIdSpecified reports whether
    /// a value, even "", is actually held.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buffId
    {
      get { return _buffId ?? ""; }
      set { _buffId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buffIdSpecified
    {
      get { return _buffId != null; }
      set { if (value == (_buffId == null)) _buffId = value ? this.buffId : (string)null; }
    }
    private bool ShouldSerializebuffId() => buffIdSpecified;
    private void ResetbuffId() => buffIdSpecified = false;

    private string _buffId;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// List wrapper for IntimacyECont rows under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"IntimacyECont_Assemble")]
  public class IntimacyECont_Assemble : global::ProtoBuf.IExtensible
  {
    public IntimacyECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<CusProtobuf.IntimacyECont> _intimacyEContList = new global::System.Collections.Generic.List<CusProtobuf.IntimacyECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"intimacyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.IntimacyECont> intimacyEContList
    {
      get { return _intimacyEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Row with a required id, an optional uint and an optional string, using the same presence
  /// pattern as IntimacyECont.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharmInfoECont")]
  public class CharmInfoECont : global::ProtoBuf.IExtensible
  {
    public CharmInfoECont() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint charm
    {
      get { return _charm ?? default(uint); }
      set { _charm = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool charmSpecified
    {
      get { return _charm != null; }
      set { if (value == (_charm == null)) _charm = value ? this.charm : (uint?)null; }
    }
    private bool ShouldSerializecharm() => charmSpecified;
    private void Resetcharm() => charmSpecified = false;

    private uint? _charm;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attrs
    {
      get { return _attrs ?? ""; }
      set { _attrs = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrsSpecified
    {
      get { return _attrs != null; }
      // Turning attrsSpecified on for an unset field stores "", so an empty string is written
      // rather than the field being skipped.
      set { if (value == (_attrs == null)) _attrs = value ? this.attrs : (string)null; }
    }
    private bool ShouldSerializeattrs() => attrsSpecified;
    private void Resetattrs() => attrsSpecified = false;

    private string _attrs;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// List wrapper for CharmInfoECont rows under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CharmInfoECont_Assemble")]
  public class CharmInfoECont_Assemble : global::ProtoBuf.IExtensible
  {
    public CharmInfoECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<CusProtobuf.CharmInfoECont> _charmInfoEContList = new global::System.Collections.Generic.List<CusProtobuf.CharmInfoECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"charmInfoEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.CharmInfoECont> charmInfoEContList
    {
      get { return _charmInfoEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Row with a required id and four optional uint fields (2 to 5). Each of them reads as 0 when
  /// absent and is skipped on write unless set.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvestECont")]
  public class InvestECont : global::ProtoBuf.IExtensible
  {
    public InvestECont() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _id;
    /// <summary>
    /// Assigning through this setter, even 0, makes levelSpecified true, so the value 0 is written
    /// instead of being left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level ?? default(uint); }
      set { _level = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool levelSpecified
    {
      get { return _level != null; }
      set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
    }
    private bool ShouldSerializelevel() => levelSpecified;
    private void Resetlevel() => levelSpecified = false;

    private uint? _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reward
    {
      get { return _reward ?? default(uint); }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set { if (value == (_reward == null)) _reward = value ? this.reward : (uint?)null; }
    }
    private bool ShouldSerializereward() => rewardSpecified;
    private void Resetreward() => rewardSpecified = false;

    private uint? _reward;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint desc1
    {
      get { return _desc1 ?? default(uint); }
      set { _desc1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool desc1Specified
    {
      get { return _desc1 != null; }
      set { if (value == (_desc1 == null)) _desc1 = value ? this.desc1 : (uint?)null; }
    }
    private bool ShouldSerializedesc1() => desc1Specified;
    private void Resetdesc1() => desc1Specified = false;

    private uint? _desc1;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint desc2
    {
      get { return _desc2 ?? default(uint); }
      set { _desc2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool desc2Specified
    {
      get { return _desc2 != null; }
      set { if (value == (_desc2 == null)) _desc2 = value ? this.desc2 : (uint?)null; }
    }
    private bool ShouldSerializedesc2() => desc2Specified;
    private void Resetdesc2() => desc2Specified = false;

    private uint? _desc2;
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// List wrapper for InvestECont rows. Like the other wrappers, it keeps a single list instance
  /// that protobuf-net appends to during reads.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InvestECont_Assemble")]
  public class InvestECont_Assemble : global::ProtoBuf.IExtensible
  {
    public InvestECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<CusProtobuf.InvestECont> _investEContList = new global::System.Collections.Generic.List<CusProtobuf.InvestECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"investEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.InvestECont> investEContList
    {
      get { return _investEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Same lazy extension storage as the row classes. Fields at numbers other than 1 in a wrapper
    /// message are kept here instead of being dropped.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
