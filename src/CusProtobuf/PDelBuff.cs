/*
 * Names an actor by its required uid and lists removed buff ids under repeated tag 2, each written
 * as a varint. An empty list writes only the uid.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Buff ids removed from one actor.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PDelBuff")]
  public class PDelBuff : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Get-only list: decoding appends each id, and duplicate ids are kept as sent.
    /// </summary>
    private readonly List<int> _buffs = new List<int>();
    [ProtoMember(2, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> buffs {
      get { return _buffs; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
