/*
 * Pairs a skill id with its cooldown, both required and written as varints, so a cdTime of 0 is
 * sent rather than omitted.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The cooldown of one skill; cdTime is in milliseconds.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PSkillCd")]
  public class PSkillCd : IExtensible {
    private int _skillId;
    [ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId {
      get { return _skillId; }
      set { _skillId = value; }
    }

    /// <summary>
    /// Held as a long so that millisecond values beyond int range fit; for example, 3,000,000,000
    /// ms would overflow an int.
    /// </summary>
    private long _cdTime;
    [ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cdTime {
      get { return _cdTime; }
      set { _cdTime = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
