/*
 * Defines a protobuf-net message holding one unsigned 64-bit playerId as required field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddFriendReq")]
  public class AddFriendReq : global::ProtoBuf.IExtensible
  {
    public AddFriendReq() {}
    
    private ulong _playerId;
    /// <summary>
    /// TwosComplement sends playerId as a plain varint, and IsRequired makes protobuf-net write it
    /// even when it is 0, so the tag is always present.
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
