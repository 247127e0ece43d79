/*
 * Carries only the new position as optional nested field 1; no uid is sent, so the message itself
 * names no actor.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when the player is teleported within the scene.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"TeleportPosRsp")]
  public class TeleportPosRsp : IExtensible {
    /// <summary>
    /// Null by default, so a message without pos reads back with pos null rather than a zero
    /// vector.
    /// </summary>
    private PVector3 _pos = null;
    [ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
