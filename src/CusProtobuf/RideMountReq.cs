using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent to ride the current mount. It has no fields.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"RideMountReq")]
  public class RideMountReq : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
