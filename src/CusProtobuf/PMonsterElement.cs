using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A monster element of a message. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PMonsterElement")]
  public class PMonsterElement : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
