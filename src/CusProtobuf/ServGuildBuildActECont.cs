/*
 * Describes one protobuf-net record that mixes required members (id, desc, switchId) with optional
 * ones (reward, times, timesDesc). Each optional member keeps a nullable backing field, and null
 * means absent. The getter then falls back to "" or 0, and the paired Specified flag reports
 * whether a value is present. The ShouldSerialize methods let protobuf-net leave absent members
 * out of the output.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServGuildBuildActECont")]
  public partial class ServGuildBuildActECont : global::ProtoBuf.IExtensible
  {
    public ServGuildBuildActECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 5 follows tag 1 directly. Wire identity rests on these numbers and not on declaration
    /// order, so changing them breaks the reading of data already written. The getter returns the
    /// raw field, so desc reads null on a new instance.
    /// </summary>
    private string _desc;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _reward;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reward
    {
      // Reading never yields null, but "" is returned both for an absent reward and for an empty
      // one, so check rewardSpecified to tell them apart.
      get { return _reward ?? ""; }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      // This setter acts only when the flag changes state. Setting true on an unset field stores
      // the current getter value, which is ""; setting false on a set field clears it to null.
      // Example: on a new instance, rewardSpecified = true makes _reward "", and reward is then
      // written as an empty string.
      set { if (value == (_reward == null)) _reward = value ? this.reward : (string)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    
    /// <summary>
    /// This is a signed int with TwosComplement, so a negative count is written as a ten-byte
    /// varint. An explicit 0 set through the setter still counts as present and is written.
    /// </summary>
    private int? _times;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      set { _times = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set { if (value == (_times == null)) _times = value ? this.times : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds these methods through the ShouldSerialize/Reset naming pattern. Reset
    /// returns times to absent.
    /// </summary>
    private bool ShouldSerializetimes() { return timesSpecified; }
    private void Resettimes() { timesSpecified = false; }
    
    private string _timesDesc;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timesDesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string timesDesc
    {
      get { return _timesDesc ?? ""; }
      set { _timesDesc = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesDescSpecified
    {
      get { return _timesDesc != null; }
      set { if (value == (_timesDesc == null)) _timesDesc = value ? this.timesDesc : (string)null; }
    }
    private bool ShouldSerializetimesDesc() { return timesDescSpecified; }
    private void ResettimesDesc() { timesDescSpecified = false; }
    
    private uint _switchId;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"switchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
