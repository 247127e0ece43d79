/*
 * Describes one protobuf-net record with a required id and three optional unsigned members
 * (reward, firMonReward, day). Each optional member is held as uint? and reads 0 when null. Its
 * Specified flag reports presence, and ShouldSerialize keeps absent members out of the output, so
 * an explicit 0 and an absent value encode differently.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignSumECont")]
  public partial class SignSumECont : global::ProtoBuf.IExtensible
  {
    public SignSumECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Here reward is an unsigned number stored as uint?, not a string as in the other records. An
    /// absent reward still reads 0.
    /// </summary>
    private uint? _reward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reward
    {
      get { return _reward ?? default(uint); }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      // This setter acts only when presence flips. Example: on a new instance, rewardSpecified =
      // true stores 0 and writes tag 2 with value 0; setting it to false clears it to null.
      set { if (value == (_reward == null)) _reward = value ? this.reward : (uint?)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    
    private uint? _firMonReward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"firMonReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint firMonReward
    {
      get { return _firMonReward ?? default(uint); }
      set { _firMonReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool firMonRewardSpecified
    {
      get { return _firMonReward != null; }
      set { if (value == (_firMonReward == null)) _firMonReward = value ? this.firMonReward : (uint?)null; }
    }
    private bool ShouldSerializefirMonReward() { return firMonRewardSpecified; }
    private void ResetfirMonReward() { firMonRewardSpecified = false; }
    
    /// <summary>
    /// Unlike SignECont.day, this day member is optional, so an unset day is omitted from the
    /// output and reads 0.
    /// </summary>
    private uint? _day;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_day == null)) _day = value ? this.day : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls these methods by convention: ShouldSerializeday gates output, and
    /// Resetday returns day to absent.
    /// </summary>
    private bool ShouldSerializeday() { return daySpecified; }
    private void Resetday() { daySpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
