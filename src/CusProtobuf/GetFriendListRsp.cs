/*
 * Defines a protobuf-net message holding a repeated list of nested FriendInfoEle messages as field
 * 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetFriendListRsp")]
  public class GetFriendListRsp : global::ProtoBuf.IExtensible
  {
    public GetFriendListRsp() {}
    
    /// <summary>
    /// The list always exists and has no setter; decoding appends one element per occurrence of tag
    /// 1, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.FriendInfoEle> _friendList = new global::System.Collections.Generic.List<CusProtobuf.FriendInfoEle>();
    /// <summary>
    /// Each element is written as its own length-prefixed message under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"friendList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.FriendInfoEle> friendList
    {
      get { return _friendList; }
    }

    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
