/*
 * Defines a protobuf-net message carrying one required int followerId as field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerUpstageReq")]
  public class FollowerUpstageReq : global::ProtoBuf.IExtensible
  {
    public FollowerUpstageReq() {}
    
    private int _followerId;
    /// <summary>
    /// Required, so followerId is written even at 0; as a plain varint, a negative id would take
    /// ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"followerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int followerId
    {
      get { return _followerId; }
      set { _followerId = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
