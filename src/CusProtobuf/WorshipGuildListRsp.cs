/*
 * Carries the guild list as repeated field 1 of PWorshipGuild entries, in list order; with no
 * entries it encodes to zero bytes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The guild statues of the outdoor scene.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"WorshipGuildListRsp")]
  public class WorshipGuildListRsp : IExtensible {
    /// <summary>
    /// Getter-only, so reading appends into this list rather than replacing it.
    /// </summary>
    private readonly List<PWorshipGuild> _guildList = new List<PWorshipGuild>();
    [ProtoMember(1, Name=@"guildList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PWorshipGuild> guildList {
      get { return _guildList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
