/*
 * Defines a protobuf-net message whose only data is one nested FriendInfoEle, sent as required
 * field 1, plus a store for unknown fields read from the wire.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddFriendMemberRsp")]
  public class AddFriendMemberRsp : global::ProtoBuf.IExtensible
  {
    public AddFriendMemberRsp() {}
    
    private CusProtobuf.FriendInfoEle  _friendInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CusProtobuf.FriendInfoEle  friendInfo
    {
      get { return _friendInfo; }
      set { _friendInfo = value; }
    }
    private IExtension extensionObject;
    /// <summary>
    /// Creates the unknown-field store in extensionObject only when createIfMissing is true, so a
    /// message that met no unknown tags allocates nothing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
