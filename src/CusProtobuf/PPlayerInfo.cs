using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A player in a list. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PPlayerInfo")]
  public class PPlayerInfo : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
