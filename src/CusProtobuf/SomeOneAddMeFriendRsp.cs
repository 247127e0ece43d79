/*
 * Defines a protobuf-net message whose only data is a required nested FriendInfoEle at field 1,
 * with a store for unknown fields.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SomeOneAddMeFriendRsp")]
  public class SomeOneAddMeFriendRsp : global::ProtoBuf.IExtensible
  {
    public SomeOneAddMeFriendRsp() {}
    
    private CusProtobuf.FriendInfoEle  _friendInfo;
    /// <summary>
    /// Stays null until assigned or decoded from tag 1; it is written as a length-prefixed nested
    /// message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public CusProtobuf.FriendInfoEle  friendInfo
    {
      get { return _friendInfo; }
      set { _friendInfo = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
