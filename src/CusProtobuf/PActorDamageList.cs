/*
 * Pairs an actor uid with the damage entries that actor took. protobuf-net writes each entry as a
 * repeated tag 2 item, so an empty list sends only the uid.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The damage one actor took in one sync.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PActorDamageList")]
  public class PActorDamageList : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Get-only list: merging a message into an existing instance appends entries here rather than
    /// replacing the ones already held.
    /// </summary>
    private readonly List<PActorDamageInfo> _damageList = new List<PActorDamageInfo>();
    [ProtoMember(2, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PActorDamageInfo> damageList {
      get { return _damageList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
