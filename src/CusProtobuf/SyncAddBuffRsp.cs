/*
 * Wraps buff additions as repeated field 1 of PFighterBuffList entries, so one push can add buffs
 * to several actors, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with buffs added to actors.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncAddBuffRsp")]
  public class SyncAddBuffRsp : IExtensible {
    /// <summary>
    /// Getter-only; reading fills it in place, and an empty list writes nothing.
    /// </summary>
    private readonly List<PFighterBuffList> _addList = new List<PFighterBuffList>();
    [ProtoMember(1, Name=@"addList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PFighterBuffList> addList {
      get { return _addList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
