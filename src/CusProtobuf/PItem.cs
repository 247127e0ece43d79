using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// An item in a list. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PItem")]
  public class PItem : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
