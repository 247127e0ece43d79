/*
 * Defines protobuf-net contracts for one activity-switch record and a wrapper that carries a
 * repeated list of them. Fields 1 and 2 are required and always written. Fields 3 to 6 are
 * optional: two unsigned numbers and two strings, each with a nullable backing field. A Specified
 * flag, a ShouldSerialize method and a Reset method keep each optional value's presence, and
 * protobuf-net reads all three by name. Numeric getters return 0 and string getters return "" when
 * unset, so presence must be checked through the flags, not the values. Unknown fields are kept in
 * the extension object for round-tripping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The message name in ProtoContract, not the class name, is what the contract publishes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitActivitySwitchECont")]
  public class LimitActivitySwitchECont : global::ProtoBuf.IExtensible
  {

    public LimitActivitySwitchECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike the numeric id, field 2 is a required string, so a fresh instance holds null here
    /// until it is assigned or read.
    /// </summary>
    private string _activityType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string activityType
    {
      get { return _activityType; }
      set { _activityType = value; }
    }
    /// <summary>
    /// Fields 3 and 4 are numeric and fields 5 and 6 are strings. Each field carries its own
    /// presence, so any subset of the four can be written.
    /// </summary>
    private uint? _openTime1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openTime1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint openTime1
    {
      // Reads 0 when field 3 is absent, which looks the same as an explicit 0. openTime1Specified
      // tells the two apart.
      get { return _openTime1 ?? default(uint); }
      set { _openTime1 = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openTime1Specified
    {
      get { return _openTime1 != null; }
      set
      {
        // Changes state only when the flag differs from the current one. True on null stores 0,
        // and false on a set value stores null. Setting true while 12 is stored keeps 12.
        if (value == (_openTime1 == null)) _openTime1 = value ? this.openTime1 : (uint?)null;
      }
    }
    /// <summary>
    /// Consulted by name by protobuf-net. False leaves field 3 off the wire.
    /// </summary>
    private bool ShouldSerializeopenTime1()
    {
      return this.openTime1Specified;
    }
    
    private void ResetopenTime1()
    {
      this.openTime1Specified = false;
    }
    /// <summary>
    /// Field 4 mirrors field 3 exactly, with its own independent presence.
    /// </summary>
    private uint? _closeTime1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"closeTime1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint closeTime1
    {
      get { return _closeTime1 ?? default(uint); }
      set { _closeTime1 = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool closeTime1Specified
    {
      get { return _closeTime1 != null; }
      set
      {
        if (value == (_closeTime1 == null)) _closeTime1 = value ? this.closeTime1 : (uint?)null;
      }
    }
    private bool ShouldSerializecloseTime1()
    {
      return this.closeTime1Specified;
    }
    
    private void ResetcloseTime1()
    {
      this.closeTime1Specified = false;
    }
    /// <summary>
    /// Here null marks absence. An empty string that was assigned counts as present and is written
    /// as a zero-length string.
    /// </summary>
    private string _openTime2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"openTime2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openTime2
    {
      // A missing value reads as "", so callers never receive null from this getter.
      get { return _openTime2 ?? ""; }
      set { _openTime2 = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openTime2Specified
    {
      get { return _openTime2 != null; }
      set
      {
        // Setting true on a null value stores "" (the getter's fallback), which then gets written.
        // Setting false drops any text back to null.
        if (value == (_openTime2 == null)) _openTime2 = value ? this.openTime2 : (string)null;
      }
    }
    /// <summary>
    /// Returning false here keeps field 5 out of the output even though the getter still returns
    /// "".
    /// </summary>
    private bool ShouldSerializeopenTime2()
    {
      return this.openTime2Specified;
    }
    
    private void ResetopenTime2()
    {
      this.openTime2Specified = false;
    }
    /// <summary>
    /// Field 6 repeats the string pattern of field 5 and is tracked separately.
    /// </summary>
    private string _closeTime2;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"closeTime2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string closeTime2
    {
      get { return _closeTime2 ?? ""; }
      set { _closeTime2 = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool closeTime2Specified
    {
      get { return _closeTime2 != null; }
      set
      {
        if (value == (_closeTime2 == null)) _closeTime2 = value ? this.closeTime2 : (string)null;
      }
    }
    private bool ShouldSerializecloseTime2()
    {
      return this.closeTime2Specified;
    }
    
    private void ResetcloseTime2()
    {
      this.closeTime2Specified = false;
    }
    /// <summary>
    /// Holds fields the contract does not define, created on demand through the library helper.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message whose single field is the repeated list of switch records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitActivitySwitchECont_Assemble")]
  public class LimitActivitySwitchECont_Assemble : global::ProtoBuf.IExtensible
  {
    public LimitActivitySwitchECont_Assemble() {}
    
    /// <summary>
    /// Getter-only and readonly, so the list always exists. Decoding appends to its current
    /// contents rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.LimitActivitySwitchECont> _limitActivitySwitchEContList = new global::System.Collections.Generic.List<global::CusProtobuf.LimitActivitySwitchECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"limitActivitySwitchEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.LimitActivitySwitchECont> limitActivitySwitchEContList
    {
      get { return _limitActivitySwitchEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
