/*
 * Defines a protobuf-net message with three required members under tags 1 to 3 and six optional
 * numeric members under tags 4 to 9. Each optional member keeps a nullable backing field: its
 * getter falls back to 0 and any assignment marks it present. The Specified flag, together with
 * the private ShouldSerialize and Reset methods, decides whether that tag is written. Tags the
 * class does not declare are kept in the extension object, so a read followed by a write preserves
 * them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CusProtobuf
{
  [global::System.Serializable, ProtoContract(Name=@"TargetECont")]
  public class TargetECont : IExtensible
  {
    public TargetECont() {}
    
    private uint _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike the optional strings, this getter has no fallback, so desc reads as null until it is
    /// assigned.
    /// </summary>
    private string _desc;
    [ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private uint _type;
    [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int? _subType = null;
    /// <summary>
    /// Signed values use plain two's-complement varints. A negative subType such as -1 is
    /// sign-extended and takes ten bytes on the wire, while a small positive value takes one.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"subType", DataFormat = DataFormat.TwosComplement)]
    public int subType
    {
      get { return _subType ?? default(int); }
      set { _subType = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool subTypeSpecified
    {
      get { return _subType != null; }
      // This is the same guarded toggle as the other flags, so switching it on for an absent
      // subType stores 0.
      set { if (value == (_subType==null)) _subType = value ? subType : (int?)null; }
    }
    private bool ShouldSerializesubType() { return subTypeSpecified; }
    private void ResetsubType() { subTypeSpecified = false; }

    private uint? _arg1 = null;
    [ProtoMember(5, IsRequired = false, Name=@"arg1", DataFormat = DataFormat.TwosComplement)]
    public uint arg1
    {
      get { return _arg1 ?? default(uint); }
      set { _arg1 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool arg1Specified
    {
      get { return _arg1 != null; }
      set { if (value == (_arg1==null)) _arg1 = value ? arg1 : (uint?)null; }
    }
    private bool ShouldSerializearg1() { return arg1Specified; }
    private void Resetarg1() { arg1Specified = false; }

    private ulong? _arg2 = null;
    /// <summary>
    /// A 64-bit value. As a varint it grows by one byte per seven bits, up to ten bytes for the
    /// largest values.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"arg2", DataFormat = DataFormat.TwosComplement)]
    public ulong arg2
    {
      get { return _arg2 ?? default(ulong); }
      set { _arg2 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool arg2Specified
    {
      get { return _arg2 != null; }
      set { if (value == (_arg2==null)) _arg2 = value ? arg2 : (ulong?)null; }
    }
    private bool ShouldSerializearg2() { return arg2Specified; }
    private void Resetarg2() { arg2Specified = false; }

    private uint? _arg3 = null;
    [ProtoMember(7, IsRequired = false, Name=@"arg3", DataFormat = DataFormat.TwosComplement)]
    public uint arg3
    {
      get { return _arg3 ?? default(uint); }
      set { _arg3 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool arg3Specified
    {
      get { return _arg3 != null; }
      set { if (value == (_arg3==null)) _arg3 = value ? arg3 : (uint?)null; }
    }
    private bool ShouldSerializearg3() { return arg3Specified; }
    private void Resetarg3() { arg3Specified = false; }

    private uint? _arg4 = null;
    [ProtoMember(8, IsRequired = false, Name=@"arg4", DataFormat = DataFormat.TwosComplement)]
    public uint arg4
    {
      get { return _arg4 ?? default(uint); }
      set { _arg4 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool arg4Specified
    {
      get { return _arg4 != null; }
      set { if (value == (_arg4==null)) _arg4 = value ? arg4 : (uint?)null; }
    }
    private bool ShouldSerializearg4() { return arg4Specified; }
    private void Resetarg4() { arg4Specified = false; }

    private uint? _skip = null;
    /// <summary>
    /// Like arg1, arg3 and arg4, skip reads as 0 when absent, so only skipSpecified shows whether
    /// tag 9 arrived.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"skip", DataFormat = DataFormat.TwosComplement)]
    public uint skip
    {
      get { return _skip ?? default(uint); }
      set { _skip = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool skipSpecified
    {
      get { return _skip != null; }
      set { if (value == (_skip==null)) _skip = value ? skip : (uint?)null; }
    }
    private bool ShouldSerializeskip() { return skipSpecified; }
    private void Resetskip() { skipSpecified = false; }

    /// <summary>
    /// Receives tags not declared here during deserialization and supplies them again on
    /// serialization.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
