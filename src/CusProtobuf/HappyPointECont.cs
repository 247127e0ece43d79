/*
 * Defines the protobuf-net message HappyPointECont, whose four fields are all required and so
 * carry no presence tracking, and HappyPointECont_Assemble, which holds a list of them as repeated
 * field 1. Both classes keep unknown fields in an extension store.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointECont")]
  public class HappyPointECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    /// <summary>
    /// lvl is a string, not a number, and has no fallback: an unset value reads back as null rather
    /// than as an empty string.
    /// </summary>
    private string _lvl;
    private uint _rewardType;
    private uint _taskType;
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// Required fields are written on every serialize, so an id of 0 still appears on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rewardType
    {
      get { return _rewardType; }
      set { _rewardType = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"taskType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint taskType
    {
      get { return _taskType; }
      set { _taskType = value; }
    }

    /// <summary>
    /// Lets protobuf-net fetch, or lazily create, the store for fields this contract does not
    /// declare.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointECont_Assemble")]
  public class HappyPointECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and allocated with the object, so the list is never null and decoding adds entries
    /// to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HappyPointECont> _happyPointEContList = new global::System.Collections.Generic.List<HappyPointECont>();

    [global::ProtoBuf.ProtoMember(1, Name = @"happyPointEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HappyPointECont> happyPointEContList
    {
      get { return _happyPointEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
