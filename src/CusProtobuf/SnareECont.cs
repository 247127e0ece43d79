/*
 * Protobuf message for one entry with required id, sharp and radius and optional desc, fx and
 * offset. Optional values are kept as null when absent. Getters turn an absent value into an empty
 * string or 0, and protobuf-net consults the ShouldSerialize methods so only present optional
 * values are encoded.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SnareECont")]
  public class SnareECont : IExtensible
  {
    private uint _id;
    private string _desc;
    private uint _sharp;
    private float _radius;
    private string _fx;
    private float? _offset;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="desc", DataFormat = DataFormat.Default)]
    public string desc
    {
      get { return _desc ?? ""; }
      // Because a string can be null, assigning null here makes desc absent again, unlike the
      // numeric setters.
      set { _desc = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool descSpecified
    {
      get { return _desc != null; }
      set
      {
        // Setting true on an absent desc stores the empty string from the getter, setting false
        // drops any text, and otherwise nothing changes.
        if (value == (_desc == null))
          _desc = value ? this.desc : null;
      }
    }
    private bool ShouldSerializedesc() { return descSpecified; }
    private void Resetdesc() { descSpecified = false; }

    [ProtoMember(3, IsRequired = true, Name="sharp", DataFormat = DataFormat.TwosComplement)]
    public uint sharp
    {
      get { return _sharp; }
      set { _sharp = value; }
    }

    /// <summary>
    /// Required and written as a fixed 32-bit float, so encoding always sends it, even as 0.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name="radius", DataFormat = DataFormat.FixedSize)]
    public float radius
    {
      get { return _radius; }
      set { _radius = value; }
    }

    [ProtoMember(5, IsRequired = false, Name="fx", DataFormat = DataFormat.Default)]
    public string fx
    {
      get { return _fx ?? ""; }
      set { _fx = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool fxSpecified
    {
      get { return _fx != null; }
      set
      {
        if (value == (_fx == null))
          _fx = value ? this.fx : null;
      }
    }
    private bool ShouldSerializefx() { return fxSpecified; }
    private void Resetfx() { fxSpecified = false; }

    [ProtoMember(6, IsRequired = false, Name="offset", DataFormat = DataFormat.FixedSize)]
    public float offset
    {
      get { return _offset ?? default(float);}
      set { _offset = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool offsetSpecified
    {
      get { return _offset != null; }
      set
      {
        // True on an absent offset stores 0f and false clears it; a present value such as 1.5 is
        // kept when set true again.
        if (value == (_offset == null))
          _offset = value ? this.offset : (float?)null;
      }
    }
    private bool ShouldSerializeoffset() { return offsetSpecified; }
    private void Resetoffset() { offsetSpecified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
