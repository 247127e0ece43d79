/*
 * Carries one signed 64-bit server clock value, always written, as varint field 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with the server clock in milliseconds.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncServerTimeRsp")]
  public class SyncServerTimeRsp : IExtensible {
    private long _serverTime;
    /// <summary>
    /// IsRequired writes it even when 0; under TwosComplement a negative value would take ten
    /// varint bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long serverTime {
      get { return _serverTime; }
      set { _serverTime = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
