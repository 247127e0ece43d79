/*
 * Defines protobuf-net contracts for one open-recharge record and a wrapper that carries a
 * repeated list of them. All three fields are required unsigned numbers, so there is no presence
 * tracking and every field is always written. Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenRechargeECont")]
  public class OpenRechargeECont : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// The public parameterless constructor lets protobuf-net create instances while decoding.
    /// </summary>
    public OpenRechargeECont() {}
    
    /// <summary>
    /// Required, so it is written as 0 on an instance that was never assigned.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Another required varint. Any uint value fits in at most five encoded bytes.
    /// </summary>
    private uint _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint money
    {
      get { return _money; }
      set { _money = value; }
    }
    private uint _reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Lazily created store for fields not in this contract, kept so they survive re-serialization.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message whose one repeated field carries all open-recharge records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenRechargeECont_Assemble")]
  public class OpenRechargeECont_Assemble : global::ProtoBuf.IExtensible
  {
    public OpenRechargeECont_Assemble() {}
    
    /// <summary>
    /// Readonly and never null. Decoding appends to existing items, so start from a fresh wrapper
    /// to get only the decoded records.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.OpenRechargeECont> _openRechargeEContList = new global::System.Collections.Generic.List<global::CusProtobuf.OpenRechargeECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"openRechargeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.OpenRechargeECont> openRechargeEContList
    {
      get { return _openRechargeEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
