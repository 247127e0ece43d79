/*
 * Defines HappyPointRewardECont, a protobuf-net message of four required uint fields, and
 * HappyPointRewardECont_Assemble, which holds a list of them as repeated field 1. All fields are
 * plain uints with no presence flags, so each one is written on every serialize.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointRewardECont")]
  public class HappyPointRewardECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// Plain backing fields: 0 is both the default and a value that gets serialized, since all four
    /// fields are required.
    /// </summary>
    private uint _type;
    private uint _required;
    private uint _rewardId;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"required", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint @required
    {
      get { return _required; }
      set { _required = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }

    /// <summary>
    /// Hands protobuf-net the unknown-field store, creating it only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointRewardECont_Assemble")]
  public class HappyPointRewardECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null, because the list is created here; with no setter, it is filled in place by
    /// deserialization or by callers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HappyPointRewardECont> _happyPointRewardEContList = new global::System.Collections.Generic.List<HappyPointRewardECont>();

    [global::ProtoBuf.ProtoMember(1, Name = @"happyPointRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HappyPointRewardECont> happyPointRewardEContList
    {
      get { return _happyPointRewardEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
