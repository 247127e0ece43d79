using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The equipment uids of one beast. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PDogzEquipUids")]
  public class PDogzEquipUids : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
