/*
 * Defines a protobuf-net record with four required unsigned fields (id, equipPart, lvl, slotNum)
 * followed by four optional string fields, cost1 to cost4, at tags 5 to 8. Each optional string
 * uses null as its absent marker and reads back as "" when absent. Each also exposes a Specified
 * flag that the private ShouldSerialize method passes to the serializer. Fields with tags not
 * declared here are kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace CusProtobuf
{
  [global::System.Serializable]
  [ProtoBuf.ProtoContract(Name=@"EquipWashSlotECont")]
  public partial class EquipWashSlotECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _equipPart;
    private uint _lvl;
    /// <summary>
    /// Required like the three fields above, so a slotNum of 0 is still written; there is no way to
    /// mark it absent.
    /// </summary>
    private uint _slotNum;
    /// <summary>
    /// The four cost strings are independent optional fields: null in any one of them means that
    /// field is not sent, while "" is sent as an empty string.
    /// </summary>
    private string _cost1 = null;
    private string _cost2 = null;
    private string _cost3 = null;
    private string _cost4 = null;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"equipPart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint equipPart
    {
      get { return _equipPart; }
      set { _equipPart = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    /// <summary>
    /// Varint encoding: values below 128 take one byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"slotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint slotNum
    {
      get { return _slotNum; }
      set { _slotNum = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"cost1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost1
    {
      get { return _cost1 ?? ""; }
      set { _cost1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost1Specified
    {
      get { return _cost1 != null; }
      // Only a change of state takes effect: true on a null cost1 stores "", and false on a
      // present one stores null. Other combinations leave the value as it is.
      set { if (value == (_cost1== null)) _cost1 = value ? this.cost1 : (string) null; }
    }
    private bool ShouldSerializecost1() { return cost1Specified; }
    private void Resetcost1() { cost1Specified = false; }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cost2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost2
    {
      get { return _cost2 ?? ""; }
      set { _cost2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost2Specified
    {
      get { return _cost2 != null; }
      set { if (value == (_cost2== null)) _cost2 = value ? this.cost2 : (string) null; }
    }
    private bool ShouldSerializecost2() { return cost2Specified; }
    private void Resetcost2() { cost2Specified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cost3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost3
    {
      get { return _cost3 ?? ""; }
      set { _cost3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost3Specified
    {
      get { return _cost3 != null; }
      set { if (value == (_cost3== null)) _cost3 = value ? this.cost3 : (string) null; }
    }
    private bool ShouldSerializecost3() { return cost3Specified; }
    private void Resetcost3() { cost3Specified = false; }

    /// <summary>
    /// Tag 8 is the highest declared; a field read from the wire with any undeclared tag goes to
    /// extensionObject.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cost4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost4
    {
      get { return _cost4 ?? ""; }
      set { _cost4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cost4Specified
    {
      get { return _cost4 != null; }
      set { if (value == (_cost4== null)) _cost4 = value ? this.cost4 : (string) null; }
    }
    private bool ShouldSerializecost4() { return cost4Specified; }
    private void Resetcost4() { cost4Specified = false; }

    /// <summary>
    /// Explicit interface member; passing false for createIfMissing avoids allocating the store
    /// when no unknown fields were read.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
