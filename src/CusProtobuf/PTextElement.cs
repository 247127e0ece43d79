using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A text element of a message. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PTextElement")]
  public class PTextElement : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
