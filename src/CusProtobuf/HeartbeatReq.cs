/*
 * A protobuf-net contract with one unsigned field, number 1, written as a plain varint; the
 * extension object keeps any unknown fields read from the wire.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent every few seconds; timestamp is the client clock in milliseconds.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"HeartbeatReq")]
  public class HeartbeatReq : IExtensible {
    private ulong _timestamp;
    /// <summary>
    /// IsRequired makes protobuf-net write the field even when it is zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    /// <summary>
    /// Stays null until Extensible.GetExtensionObject is called with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
