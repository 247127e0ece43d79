/*
 * Defines a protobuf-net message with a required string nick at field 1 and a required unsigned
 * 64-bit playerId at field 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SomeOneRefuseMeRsp")]
  public class SomeOneRefuseMeRsp : global::ProtoBuf.IExtensible
  {
    public SomeOneRefuseMeRsp() {}
    
    private string _nick;
    /// <summary>
    /// Length-prefixed UTF-8; an empty nick still costs two bytes, tag and zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    private ulong _playerId;
    /// <summary>
    /// Written even when 0 because it is required, as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
