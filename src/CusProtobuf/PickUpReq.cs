using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent to pick up the dropped item with this actor uid.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PickUpReq")]
  public class PickUpReq : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
