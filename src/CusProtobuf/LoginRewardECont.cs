/*
 * Defines protobuf-net contracts for one login-reward record and a wrapper that carries a repeated
 * list of them. Fields 1 to 4 are required unsigned numbers stored in plain fields, so they are
 * always written. Field 5 is optional: it has a nullable backing value plus a Specified flag and
 * ShouldSerialize and Reset methods, which protobuf-net calls by name. Unknown fields are
 * preserved through the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRewardECont")]
  public class LoginRewardECont : global::ProtoBuf.IExtensible
  {
    public LoginRewardECont() {}
    
    /// <summary>
    /// Fields 1 to 4 are all required. A new instance writes each of them as 0 until it is
    /// assigned.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _reward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    private uint _showItem;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"showItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showItem
    {
      get { return _showItem; }
      set { _showItem = value; }
    }
    private uint _pic;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pic
    {
      get { return _pic; }
      set { _pic = value; }
    }
    /// <summary>
    /// The only optional field. Null means absent, and the getter then reports 0.
    /// </summary>
    private uint? _day;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day ?? default(uint); }
      set { _day = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool daySpecified
    {
      get { return _day != null; }
      set
      {
        // Changes state only when the flag differs. True on null stores 0, and false on a set
        // value stores null. Setting true while 2 is stored keeps 2.
        if (value == (_day == null)) _day = value ? this.day : (uint?)null;
      }
    }
    /// <summary>
    /// Found by name by protobuf-net. False means field 5 is not written.
    /// </summary>
    private bool ShouldSerializeday()
    {
      return this.daySpecified;
    }
    
    /// <summary>
    /// Clears day to null, so daySpecified becomes false and day reads as 0.
    /// </summary>
    private void Resetday()
    {
      this.daySpecified = false;
    }
    /// <summary>
    /// Holds unrecognised fields and is allocated only when first requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message with a single repeated field of login-reward records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginRewardECont_Assemble")]
  public class LoginRewardECont_Assemble : global::ProtoBuf.IExtensible
  {
    public LoginRewardECont_Assemble() {}
    
    /// <summary>
    /// Cannot be reassigned and is never null. Deserialization appends to existing entries instead
    /// of clearing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.LoginRewardECont> _loginRewardEContList = new global::System.Collections.Generic.List<global::CusProtobuf.LoginRewardECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"loginRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.LoginRewardECont> loginRewardEContList
    {
      get { return _loginRewardEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
