/*
 * Wraps buff removals as repeated field 1 of PDelBuff entries, so one push can remove any number
 * of buffs, in list order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with buffs removed from actors.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncDelBuffRsp")]
  public class SyncDelBuffRsp : IExtensible {
    /// <summary>
    /// Reading appends here since there is no setter; an empty list writes no bytes.
    /// </summary>
    private readonly List<PDelBuff> _delList = new List<PDelBuff>();
    [ProtoMember(1, Name=@"delList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PDelBuff> delList {
      get { return _delList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
