/*
 * Reports an actor's death: uid and killerId always go on the wire, while pos and skillId are
 * optional, with skillId's presence kept in a nullable field so skill 0 can be told from no skill.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when an actor dies.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncActorDieRsp")]
  public class SyncActorDieRsp : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    private uint _killerId;
    /// <summary>
    /// IsRequired writes killerId even when it is 0.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint killerId {
      get { return _killerId; }
      set { _killerId = value; }
    }

    private PVector3 _pos = null;
    [ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    /// <summary>
    /// TwosComplement on a signed int makes a negative id take ten varint bytes; null means the
    /// field was not sent.
    /// </summary>
    private int? _skillId;
    [ProtoMember(4, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId {
      get { return _skillId ?? default(int); }
      set { _skillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillIdSpecified {
      get { return _skillId != null; }
      // Setting true on an absent skillId stores 0 and marks it sent; setting false clears it; a
      // request already matching the state is left alone.
      set { if (value == (_skillId == null)) _skillId = value ? this.skillId : (int?)null; }
    }
    private bool ShouldSerializeskillId() { return skillIdSpecified; }
    private void ResetskillId() { skillIdSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
