/*
 * Defines a protobuf-net message returning a required int errCode at field 1 and a required nested
 * FriendInfoEle at field 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FindFriendRsp")]
  public class FindFriendRsp : global::ProtoBuf.IExtensible
  {
    public FindFriendRsp() {}
    
    private int _errCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }
    private CusProtobuf.FriendInfoEle  _friendInfo;
    /// <summary>
    /// friendInfo starts out null, and decoding only fills it when field 2 is present, so readers
    /// should check it before use.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"friendInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
