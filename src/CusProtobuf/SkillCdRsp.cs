/*
 * Holds skill cooldown entries in one repeated field. The list exists from construction, has no
 * setter, and receives each entry as it is read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed with the cooldowns of the player's skills.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SkillCdRsp")]
  public class SkillCdRsp : IExtensible {
    private readonly List<PSkillCd> _cdList = new List<PSkillCd>();
    [ProtoMember(1, Name=@"cdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PSkillCd> cdList {
      get { return _cdList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
