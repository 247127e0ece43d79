/*
 * Defines a protobuf-net message carrying a required playerId at field 1 and a required int agree
 * at field 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AgreeAddFriendReq")]
  public class AgreeAddFriendReq : global::ProtoBuf.IExtensible
  {
    public AgreeAddFriendReq() {}
    
    private ulong _playerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private int _agree;
    /// <summary>
    /// agree is a full int, not a bool; nothing here limits its range, so any value round-trips,
    /// and a negative one costs ten bytes as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"agree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int agree
    {
      get { return _agree; }
      set { _agree = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
