/*
 * Defines a protobuf-net record with fields numbered 1 to 16, and a wrapper that carries many such
 * records as one repeated field. Required numbers and strings are plain fields. Each optional
 * member has a nullable backing value, so a missing field can be told apart from one holding its
 * default. Each optional member also has a Specified flag and ShouldSerialize/Reset methods, which
 * protobuf-net finds by name when it decides whether to write the field. Fields with numbers the
 * contract does not declare are kept in the extension object, so a read followed by a write
 * carries them through.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MixtureFormulaECont")]
  public class MixtureFormulaECont : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is a varint, because TwosComplement on an unsigned value is plain varint encoding.
    /// For example, an id of 150 is written as the tag byte 0x08 followed by 0x96 0x01.
    /// </summary>
    private uint _id;
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it holds 0, instead of skipping a
    /// default value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This required string has no fallback: unlike the optional strings below, the getter returns
    /// exactly what was stored, null included.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _pag;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"pag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pag
    {
      get { return _pag; }
      set { _pag = value; }
    }
    /// <summary>
    /// A null here means field 4 was not read and will not be written. Any non-null value, 0
    /// included, counts as present.
    /// </summary>
    private uint? _type;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      // An unset type reads as 0, so code that must tell "absent" from "zero" has to check
      // typeSpecified. Assigning any value, even 0, makes the field present.
      get { return _type ?? default(uint); }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      // This acts only when the requested state differs from the current one. Setting true on an
      // absent field stores the getter's 0, so the field becomes present with value 0. Setting
      // false on a present field clears it to null. Setting the state it already has changes
      // nothing, so an existing value survives typeSpecified = true.
      set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net looks up ShouldSerialize plus the member name and skips field 4 when this
    /// returns false. Resettype is the matching component-model reset hook.
    /// </summary>
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    private uint _goldCost;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"goldCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint goldCost
    {
      get { return _goldCost; }
      set { _goldCost = value; }
    }
    private string _reward;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// The optional strings mix1 to mix5 and aid1 to aid5 (fields 7 to 16) follow the same
    /// null-means-absent rule as type, with a string reference in place of a nullable number.
    /// </summary>
    private string _mix1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mix1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mix1
    {
      // This returns the empty string when unset, so an absent mix1 and one set to "" read the
      // same. Only mix1Specified tells them apart.
      get { return _mix1 ?? ""; }
      set { _mix1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mix1Specified
    {
      get { return _mix1 != null; }
      // Setting true on an absent mix1 stores "" from the getter, so the field is then written as
      // an empty string. Setting false on a present mix1 discards its text.
      set { if (value == (_mix1 == null)) _mix1 = value ? this.mix1 : (string)null; }
    }
    private bool ShouldSerializemix1() { return mix1Specified; }
    private void Resetmix1() { mix1Specified = false; }

    private string _mix2;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mix2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mix2
    {
      get { return _mix2 ?? ""; }
      set { _mix2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mix2Specified
    {
      get { return _mix2 != null; }
      set { if (value == (_mix2 == null)) _mix2 = value ? this.mix2 : (string)null; }
    }
    private bool ShouldSerializemix2() { return mix2Specified; }
    private void Resetmix2() { mix2Specified = false; }

    private string _mix3;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"mix3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mix3
    {
      get { return _mix3 ?? ""; }
      set { _mix3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mix3Specified
    {
      get { return _mix3 != null; }
      set { if (value == (_mix3 == null)) _mix3 = value ? this.mix3 : (string)null; }
    }
    private bool ShouldSerializemix3() { return mix3Specified; }
    private void Resetmix3() { mix3Specified = false; }

    private string _mix4;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"mix4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mix4
    {
      get { return _mix4 ?? ""; }
      set { _mix4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mix4Specified
    {
      get { return _mix4 != null; }
      set { if (value == (_mix4 == null)) _mix4 = value ? this.mix4 : (string)null; }
    }
    private bool ShouldSerializemix4() { return mix4Specified; }
    private void Resetmix4() { mix4Specified = false; }

    private string _mix5;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"mix5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string mix5
    {
      get { return _mix5 ?? ""; }
      set { _mix5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mix5Specified
    {
      get { return _mix5 != null; }
      set { if (value == (_mix5 == null)) _mix5 = value ? this.mix5 : (string)null; }
    }
    private bool ShouldSerializemix5() { return mix5Specified; }
    private void Resetmix5() { mix5Specified = false; }

    /// <summary>
    /// Field numbers up to 15 keep a one-byte tag. For example, aid1 writes (12 &lt;&lt; 3) | 2 =
    /// 98 = 0x62 before its length-prefixed text.
    /// </summary>
    private string _aid1;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"aid1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aid1
    {
      get { return _aid1 ?? ""; }
      set { _aid1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool aid1Specified
    {
      get { return _aid1 != null; }
      set { if (value == (_aid1 == null)) _aid1 = value ? this.aid1 : (string)null; }
    }
    private bool ShouldSerializeaid1() { return aid1Specified; }
    private void Resetaid1() { aid1Specified = false; }

    private string _aid2;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"aid2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aid2
    {
      get { return _aid2 ?? ""; }
      set { _aid2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool aid2Specified
    {
      get { return _aid2 != null; }
      set { if (value == (_aid2 == null)) _aid2 = value ? this.aid2 : (string)null; }
    }
    private bool ShouldSerializeaid2() { return aid2Specified; }
    private void Resetaid2() { aid2Specified = false; }

    private string _aid3;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"aid3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aid3
    {
      get { return _aid3 ?? ""; }
      set { _aid3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool aid3Specified
    {
      get { return _aid3 != null; }
      set { if (value == (_aid3 == null)) _aid3 = value ? this.aid3 : (string)null; }
    }
    private bool ShouldSerializeaid3() { return aid3Specified; }
    private void Resetaid3() { aid3Specified = false; }

    private string _aid4;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"aid4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aid4
    {
      get { return _aid4 ?? ""; }
      set { _aid4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool aid4Specified
    {
      get { return _aid4 != null; }
      set { if (value == (_aid4 == null)) _aid4 = value ? this.aid4 : (string)null; }
    }
    private bool ShouldSerializeaid4() { return aid4Specified; }
    private void Resetaid4() { aid4Specified = false; }

    /// <summary>
    /// Field 16 is the first whose tag needs two bytes: (16 &lt;&lt; 3) | 2 = 130, which is encoded
    /// as the varint 0x82 0x01.
    /// </summary>
    private string _aid5;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"aid5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string aid5
    {
      get { return _aid5 ?? ""; }
      set { _aid5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool aid5Specified
    {
      get { return _aid5 != null; }
      set { if (value == (_aid5 == null)) _aid5 = value ? this.aid5 : (string)null; }
    }
    private bool ShouldSerializeaid5() { return aid5Specified; }
    private void Resetaid5() { aid5Specified = false; }

    /// <summary>
    /// This holder is created lazily. It stores fields whose numbers this contract does not
    /// declare, so they are written back out after a read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, reachable only through IExtensible. With
    /// createIfMissing false, a caller can query without allocating; otherwise the helper stores
    /// any newly made extension in the field through the ref argument.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"MixtureFormulaECont_Assemble")]
  public class MixtureFormulaECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created eagerly, so it is never null. Since the property has no
    /// setter, protobuf-net adds each decoded record to this list, and merging into an instance
    /// that already has entries appends to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MixtureFormulaECont> _mixtureFormulaEContList = new global::System.Collections.Generic.List<MixtureFormulaECont>();
    /// <summary>
    /// The list is not packed: each record is written as its own length-prefixed field-1 entry, and
    /// an empty list writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"mixtureFormulaEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<MixtureFormulaECont> mixtureFormulaEContList
    {
      get { return _mixtureFormulaEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
