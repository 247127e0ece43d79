using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A consume rank entry. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PConsumRankInfo")]
  public class PConsumRankInfo : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
