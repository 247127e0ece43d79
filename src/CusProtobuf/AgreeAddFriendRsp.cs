/*
 * Defines a protobuf-net message with three required fields, errCode, agree and playerId, numbered
 * 1, 2 and 3 in that order.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeAddFriendRsp")]
  public class AgreeAddFriendRsp : global::ProtoBuf.IExtensible
  {
    public AgreeAddFriendRsp() {}
    
    private int _errCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }
    private int _agree;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int agree
    {
      get { return _agree; }
      set { _agree = value; }
    }
    private ulong _playerId;
    /// <summary>
    /// Tags, not declaration order, bind members to the wire: playerId is 3 here but 1 in
    /// AgreeAddFriendReq, so bytes of one of these messages do not decode into the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
