/*
 * Defines a protobuf-net message carrying one required int errCode as field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FreeBuyRsp")]
  public class FreeBuyRsp : global::ProtoBuf.IExtensible
  {
    public FreeBuyRsp() {}
    
    private int _errCode;
    /// <summary>
    /// Required, so a 0 is sent explicitly; negative codes take ten bytes as plain varints.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
