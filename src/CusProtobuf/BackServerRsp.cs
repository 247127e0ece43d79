/*
 * Protobuf-net contract with a single required errCode.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer on coming back from a cross server; 0 is success.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"BackServerRsp")]
  public class BackServerRsp : IExtensible {
    private int _errCode;
    /// <summary>
    /// Required, so 0 is written too. As a TwosComplement int, a negative code costs ten bytes on
    /// the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode; }
      set { _errCode = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
