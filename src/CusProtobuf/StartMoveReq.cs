/*
 * Carries the start of a move over protobuf: uid names the mover, and the pos and des vectors are
 * sent only when set, so a null vector leaves its field off the wire.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent when the player starts to move from pos towards des.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"StartMoveReq")]
  public class StartMoveReq : IExtensible {
    private uint _uid;
    /// <summary>
    /// IsRequired makes the serializer write uid even when it is 0, as a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Null by default and marked DefaultValue(null), so an unset pos writes nothing and reads back
    /// as null.
    /// </summary>
    private PVector3 _pos = null;
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private PVector3 _des = null;
    [ProtoMember(3, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 des {
      get { return _des; }
      set { _des = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
