/*
 * Wraps a batch of PActorDamageList entries as repeated field 1, so one push carries damage for
 * any number of actors, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with the damage actors took.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncActorDamageRsp")]
  public class SyncActorDamageRsp : IExtensible {
    /// <summary>
    /// Getter-only; reading a message adds to this list, and an empty list writes nothing.
    /// </summary>
    private readonly List<PActorDamageList> _actorDamages = new List<PActorDamageList>();
    [ProtoMember(1, Name=@"actorDamages", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PActorDamageList> actorDamages {
      get { return _actorDamages; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
