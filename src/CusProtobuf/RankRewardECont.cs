/*
 * Defines protobuf-net contracts for one rank-reward record and a wrapper that carries a repeated
 * list of them. Fields 1, 2, 3, 6 and 7 are required and always written. Fields 4 and 5 are
 * optional unsigned numbers with nullable backing values. Each optional field has a Specified
 * flag, a ShouldSerialize method and a Reset method that protobuf-net uses by name to skip or
 * clear it, and unset values read as 0. Unknown fields are preserved in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankRewardECont")]
  public class RankRewardECont : global::ProtoBuf.IExtensible
  {
    public RankRewardECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Here field 2 is a required unsigned number. It is not interchangeable with a string field of
    /// the same name in another contract.
    /// </summary>
    private uint _activityType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint activityType
    {
      get { return _activityType; }
      set { _activityType = value; }
    }
    /// <summary>
    /// Required string. A new instance holds null here until it is assigned or read.
    /// </summary>
    private string _needRank;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"needRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string needRank
    {
      get { return _needRank; }
      set { _needRank = value; }
    }
    /// <summary>
    /// Optional field 4. Null means absent, and the getter then reports 0, so needNumberSpecified
    /// is the way to tell absent from 0.
    /// </summary>
    private uint? _needNumber;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"needNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint needNumber
    {
      get { return _needNumber ?? default(uint); }
      set { _needNumber = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool needNumberSpecified
    {
      get { return _needNumber != null; }
      set
      {
        // Acts only when the flag differs from the current state. True on null stores 0, and false
        // on a set value stores null. True while 4 is stored keeps 4.
        if (value == (_needNumber == null)) _needNumber = value ? this.needNumber : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this by name. False leaves field 4 out.
    /// </summary>
    private bool ShouldSerializeneedNumber()
    {
      return this.needNumberSpecified;
    }
    
    private void ResetneedNumber()
    {
      this.needNumberSpecified = false;
    }
    /// <summary>
    /// Field 5 follows the same optional pattern, with separate presence.
    /// </summary>
    private uint? _otherCondition;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"otherCondition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint otherCondition
    {
      get { return _otherCondition ?? default(uint); }
      set { _otherCondition = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool otherConditionSpecified
    {
      get { return _otherCondition != null; }
      set
      {
        if (value == (_otherCondition == null)) _otherCondition = value ? this.otherCondition : (uint?)null;
      }
    }
    /// <summary>
    /// A false result keeps field 5 off the wire even though the getter still yields 0.
    /// </summary>
    private bool ShouldSerializeotherCondition()
    {
      return this.otherConditionSpecified;
    }
    
    private void ResetotherCondition()
    {
      this.otherConditionSpecified = false;
    }
    /// <summary>
    /// Required field 6 comes after the optional ones. Wire identity comes from the field number,
    /// not the position.
    /// </summary>
    private string _reward;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Required unsigned field 7, written even when 0.
    /// </summary>
    private uint _desc;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// Holds fields this contract does not know, created when first requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message whose single repeated field carries all rank-reward records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankRewardECont_Assemble")]
  public class RankRewardECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RankRewardECont_Assemble() {}
    
    /// <summary>
    /// Readonly and never null. Deserializing into a non-empty list appends the new records after
    /// the old ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.RankRewardECont> _rankRewardEContList = new global::System.Collections.Generic.List<global::CusProtobuf.RankRewardECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"rankRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.RankRewardECont> rankRewardEContList
    {
      get { return _rankRewardEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
