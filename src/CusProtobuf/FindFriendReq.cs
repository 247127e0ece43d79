/*
 * Defines a protobuf-net message carrying one required string nick as field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindFriendReq")]
  public class FindFriendReq : global::ProtoBuf.IExtensible
  {
    public FindFriendReq() {}
    
    private string _nick;
    /// <summary>
    /// nick is written as length-prefixed UTF-8 under tag 1; an empty string still costs two bytes,
    /// one for the tag and one for the zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
