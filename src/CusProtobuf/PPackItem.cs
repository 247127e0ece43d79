using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// An item in a bag list. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PPackItem")]
  public class PPackItem : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
