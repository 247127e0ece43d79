/*
 * Unlike PFighterBuffInfo, carries its own required actor uid, so it can stand alone. Buffs are
 * written as repeated PBuffInfo entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Buffs added to or updated on one actor.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PFighterBuffList")]
  public class PFighterBuffList : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Get-only list: decoding appends to it, and an empty list sends only the uid.
    /// </summary>
    private readonly List<PBuffInfo> _buffs = new List<PBuffInfo>();
    [ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PBuffInfo> buffs {
      get { return _buffs; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
