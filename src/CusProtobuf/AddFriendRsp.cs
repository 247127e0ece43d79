/*
 * Defines a protobuf-net message pairing a required int errCode at field 1 with a required
 * unsigned 64-bit playerId at field 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddFriendRsp")]
  public class AddFriendRsp : global::ProtoBuf.IExtensible
  {
    public AddFriendRsp() {}
    
    private int _errCode;
    /// <summary>
    /// Plain varint, not ZigZag: values 0 to 127 take one byte, but a negative value such as -1
    /// takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }
    private ulong _playerId;
    /// <summary>
    /// Required, so playerId is written even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
