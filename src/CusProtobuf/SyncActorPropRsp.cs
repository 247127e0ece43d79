/*
 * Wraps a batch of PActorPropUpdate entries as repeated field 1, so one push can change properties
 * of many actors, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with changed actor properties.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncActorPropRsp")]
  public class SyncActorPropRsp : IExtensible {
    /// <summary>
    /// Getter-only: the deserializer fills this list in place, and an empty batch costs no bytes.
    /// </summary>
    private readonly List<PActorPropUpdate> _updateList = new List<PActorPropUpdate>();
    [ProtoMember(1, Name=@"updateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PActorPropUpdate> updateList {
      get { return _updateList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
