/*
 * Protobuf message with a required id and three optional uint values, funcID, itemID and SpecSkip,
 * each stored as a nullable so absence can be told apart from 0. Getters read an absent value as
 * 0. The Specified properties expose presence, and the ShouldSerialize methods let protobuf-net
 * skip absent values when encoding.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SkipECont")]
  public class SkipECont : IExtensible
  {
    private uint _id;
    private uint? _funcID;
    private uint? _itemID;
    private uint? _SpecSkip;
    private IExtension extensionObject;

    /// <summary>
    /// Always encoded because it is required, even when left at 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="funcID", DataFormat = DataFormat.TwosComplement)]
    public uint funcID
    {
      get { return _funcID ?? default(uint);}
      // Assigning any value, 0 included, makes funcID present.
      set { _funcID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool funcIDSpecified
    {
      get { return _funcID != null; }
      set
      {
        // Only a change of presence does anything: true on an absent value stores 0 and false
        // clears it; a present value like 5 survives being set true.
        if (value == (_funcID == null))
          _funcID = value ? this.funcID : (uint?)null;
      }
    }
    private bool ShouldSerializefuncID() { return funcIDSpecified; }
    private void ResetfuncID() { funcIDSpecified = false; }

    [ProtoMember(3, IsRequired = false, Name="itemID", DataFormat = DataFormat.TwosComplement)]
    public uint itemID
    {
      get { return _itemID ?? default(uint);}
      set { _itemID = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool itemIDSpecified
    {
      get { return _itemID != null; }
      set
      {
        if (value == (_itemID == null))
          _itemID = value ? this.itemID : (uint?)null;
      }
    }
    private bool ShouldSerializeitemID() { return itemIDSpecified; }
    private void ResetitemID() { itemIDSpecified = false; }

    [ProtoMember(4, IsRequired = false, Name="SpecSkip", DataFormat = DataFormat.TwosComplement)]
    public uint SpecSkip
    {
      get { return _SpecSkip ?? default(uint);}
      set { _SpecSkip = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool SpecSkipSpecified
    {
      get { return _SpecSkip != null; }
      set
      {
        if (value == (_SpecSkip == null))
          _SpecSkip = value ? this.SpecSkip : (uint?)null;
      }
    }
    private bool ShouldSerializeSpecSkip() { return SpecSkipSpecified; }
    /// <summary>
    /// Reset methods only clear presence, and the stored number is discarded with it.
    /// </summary>
    private void ResetSpecSkip() { SpecSkipSpecified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
