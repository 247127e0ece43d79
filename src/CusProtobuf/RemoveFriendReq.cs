/*
 * Defines a protobuf-net message holding one required unsigned 64-bit playerId as field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemoveFriendReq")]
  public class RemoveFriendReq : global::ProtoBuf.IExtensible
  {
    public RemoveFriendReq() {}
    
    private ulong _playerId;
    /// <summary>
    /// IsRequired makes protobuf-net emit tag 1 even when playerId is 0, so receivers never see it
    /// missing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
