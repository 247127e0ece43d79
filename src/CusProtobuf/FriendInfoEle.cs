using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A friend in a friend list. No member is read by the client.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"FriendInfoEle")]
  public class FriendInfoEle : IExtensible {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
