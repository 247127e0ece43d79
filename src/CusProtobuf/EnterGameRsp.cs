/*
 * Carries the entered player's id as optional varint field 1. An absent id reads as 0, and
 * playerIdSpecified tells that apart from a sent 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when the selected role enters the game: its player id.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EnterGameRsp")]
  public class EnterGameRsp : IExtensible {
    private long? _playerId;
    [ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long playerId {
      get { return _playerId ?? default(long); }
      set { _playerId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerIdSpecified {
      get { return _playerId != null; }
      // Setting true on an absent id stores 0, and setting false clears it to null. Asking for the
      // state already held changes nothing.
      set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (long?)null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
