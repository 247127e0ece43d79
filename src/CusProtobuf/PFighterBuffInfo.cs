/*
 * Wraps a list of PBuffInfo entries under repeated tag 1 and carries no actor id. Inside
 * PActor.buffInfo, the buffs belong to the enclosing actor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The buffs an actor has when it comes into view.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PFighterBuffInfo")]
  public class PFighterBuffInfo : IExtensible {
    /// <summary>
    /// Get-only and filled in place on decode; an empty list writes nothing.
    /// </summary>
    private readonly List<PBuffInfo> _buffs = new List<PBuffInfo>();
    [ProtoMember(1, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBuffInfo> buffs {
      get { return _buffs; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
