/*
 * Carries a player id and an effect id. Both are marked required, so protobuf-net writes each one
 * even when it is zero, and the message never has an empty body.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed to play a scene effect on a player.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PlaySpecialEffectRsp")]
  public class PlaySpecialEffectRsp : IExtensible {
    private long _playerId;
    [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    /// <summary>
    /// This is a plain varint, so a negative id costs ten bytes; zero still appears on the wire
    /// because the member is required.
    /// </summary>
    private int _effId;
    [ProtoMember(2, IsRequired = true, Name=@"effId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int effId {
      get { return _effId; }
      set { _effId = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
