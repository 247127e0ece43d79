using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed after a scene transfer: the player actor in the new scene.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EnterDupRsp")]
  public class EnterDupRsp : IExtensible {
    private PActor _role = null;
    [ProtoMember(1, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PActor role {
      get { return _role; }
      set { _role = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
