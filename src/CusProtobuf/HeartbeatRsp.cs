using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to HeartbeatReq with the request's timestamp, so that the client can measure the ping.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"HeartbeatRsp")]
  public class HeartbeatRsp : IExtensible {
    private ulong _timestamp;
    [ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
