/*
 * Describes one protobuf-net record with required id, desc and switchId members and one optional
 * reward string. The required members are always written. The reward member follows the
 * nullable-field pattern: its getter gives "" when absent, rewardSpecified reports whether a value
 * is present, and ShouldSerializereward keeps an absent reward off the wire.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServGuildFightActECont")]
  public partial class ServGuildFightActECont : global::ProtoBuf.IExtensible
  {
    public ServGuildFightActECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This getter returns the stored value as is, so a new instance reads null here, unlike
    /// reward.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      get { return _reward ?? ""; }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      // The flag changes the field only on a real state change. Example: with _reward "x", setting
      // rewardSpecified = false clears it to null, and setting it to true again restores "" rather
      // than "x".
      set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    
    private uint _switchId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"switchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint switchId
    {
      get { return _switchId; }
      set { _switchId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
