/*
 * Defines a protobuf-net message with a required unsigned 64-bit playerId at field 1 and a
 * required nested FriendInfoEle named ele at field 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpdateFriendMemberRsp")]
  public class UpdateFriendMemberRsp : global::ProtoBuf.IExtensible
  {
    public UpdateFriendMemberRsp() {}
    
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private CusProtobuf.FriendInfoEle  _ele;
    /// <summary>
    /// ele starts null and is filled only when tag 2 is decoded or it is assigned; on the wire it
    /// is a length-prefixed nested message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ele", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CusProtobuf.FriendInfoEle  ele
    {
      get { return _ele; }
      set { _ele = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Builds the unknown-field store only when createIfMissing is true, so fields this class does
    /// not know survive a decode and re-encode.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
