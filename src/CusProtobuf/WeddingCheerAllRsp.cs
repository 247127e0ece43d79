/*
 * Carries a player's 64-bit id and a cheer id, both required, so each is written even when it is
 * 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when a player cheers at a wedding.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"WeddingCheerAllRsp")]
  public class WeddingCheerAllRsp : IExtensible {
    private long _playerId;
    [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }

    private int _cheerId;
    /// <summary>
    /// A signed int written as a varint; a negative cheerId takes ten bytes.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"cheerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cheerId {
      get { return _cheerId; }
      set { _cheerId = value; }
    }

    /// <summary>
    /// Filled by the serializer with any fields whose numbers this class does not declare, created
    /// only on demand.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
