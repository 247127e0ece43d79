/*
 * Wraps buff updates as repeated field 1 of PFighterBuffList entries, the same entry type
 * SyncAddBuffRsp uses, so one push can update several actors.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with buffs updated on actors.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncUpdateBuffRsp")]
  public class SyncUpdateBuffRsp : IExtensible {
    /// <summary>
    /// Getter-only; the deserializer appends to it, and an empty list writes no bytes.
    /// </summary>
    private readonly List<PFighterBuffList> _updateList = new List<PFighterBuffList>();
    [ProtoMember(1, Name=@"updateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PFighterBuffList> updateList {
      get { return _updateList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
