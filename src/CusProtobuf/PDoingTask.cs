using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A task in progress. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PDoingTask")]
  public class PDoingTask : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
