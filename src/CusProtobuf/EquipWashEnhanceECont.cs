/*
 * Defines a protobuf-net record with three required unsigned fields (id, part and lvl), an
 * optional string cost and an optional unsigned enhance. Alongside it is a container holding a
 * repeated list of such records under tag 1. The optional members use null as the absent marker
 * and report presence through their Specified properties, which the serializer reads via
 * ShouldSerialize.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace CusProtobuf
{
  [global::System.Serializable]
  [ProtoBuf.ProtoContract(Name=@"EquipWashEnhanceECont")]
  public partial class EquipWashEnhanceECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _part;
    private uint _lvl;
    private string _cost = null;
    /// <summary>
    /// Nullable, so an absent enhance (null) differs from an explicit 0, which the plain getter
    /// cannot show.
    /// </summary>
    private uint? _enhance = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part; }
      set { _part = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost
    {
      get { return _cost ?? ""; }
      set { _cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool costSpecified
    {
      get { return _cost != null; }
      set { if (value == (_cost== null)) _cost = value ? this.cost : (string) null; }
    }
    private bool ShouldSerializecost() { return costSpecified; }
    private void Resetcost() { costSpecified = false; }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"enhance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint enhance
    {
      // An absent value reads as 0 through default(uint); check enhanceSpecified before treating 0
      // as a real value.
      get { return _enhance ?? default(uint); }
      set { _enhance = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool enhanceSpecified
    {
      get { return _enhance != null; }
      // Setting true while absent stores the current getter result, 0, so enhance becomes present
      // with value 0. Setting false clears it to null. Other combinations leave the value
      // unchanged.
      set { if (value == (_enhance== null)) _enhance = value ? this.enhance : (uint?) null; }
    }
    private bool ShouldSerializeenhance() { return enhanceSpecified; }
    private void Resetenhance() { enhanceSpecified = false; }

    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashEnhanceECont_Assemble")]
  public partial class EquipWashEnhanceECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created once and never replaced; deserialized records are appended to this same list, one
    /// per tag-1 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipWashEnhanceECont> _equipWashEnhanceEContList = new global::System.Collections.Generic.List<EquipWashEnhanceECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"equipWashEnhanceEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipWashEnhanceECont> equipWashEnhanceEContList
    {
      get { return _equipWashEnhanceEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
