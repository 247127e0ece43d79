/*
 * Describes one buff with a required id and three optional values: endTime as a nullable long, and
 * sourceUid and stackNum as nullable ints. Each optional value reads 0 when unset. Each uses its
 * Specified flag and its ShouldSerialize and Reset methods, so protobuf-net writes the tag only
 * when a value was stored.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// One buff on an actor. endTime is a server time in milliseconds.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PBuffInfo")]
  public class PBuffInfo : IExtensible {
    /// <summary>
    /// Required tag 1, so the id is always written, including buff id 0.
    /// </summary>
    private int _buffId;
    [ProtoMember(1, IsRequired = true, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buffId {
      get { return _buffId; }
      set { _buffId = value; }
    }

    /// <summary>
    /// null means no end time was sent. The getter then returns 0, which reads like an end at time
    /// zero, so check endTimeSpecified first.
    /// </summary>
    private long? _endTime;
    [ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endTimeSpecified {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (long?)null; }
    }
    private bool ShouldSerializeendTime() { return endTimeSpecified; }
    private void ResetendTime() { endTimeSpecified = false; }

    /// <summary>
    /// Held as a signed int, while the uid fields of PActor and the other actor messages are uint.
    /// </summary>
    private int? _sourceUid;
    [ProtoMember(3, IsRequired = false, Name=@"sourceUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sourceUid {
      get { return _sourceUid ?? default(int); }
      set { _sourceUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sourceUidSpecified {
      get { return _sourceUid != null; }
      set { if (value == (_sourceUid == null)) _sourceUid = value ? this.sourceUid : (int?)null; }
    }
    private bool ShouldSerializesourceUid() { return sourceUidSpecified; }
    private void ResetsourceUid() { sourceUidSpecified = false; }

    /// <summary>
    /// Unset reads 0. When stackNumSpecified is false, the stack count was simply not sent.
    /// </summary>
    private int? _stackNum;
    [ProtoMember(4, IsRequired = false, Name=@"stackNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stackNum {
      get { return _stackNum ?? default(int); }
      set { _stackNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stackNumSpecified {
      get { return _stackNum != null; }
      set { if (value == (_stackNum == null)) _stackNum = value ? this.stackNum : (int?)null; }
    }
    private bool ShouldSerializestackNum() { return stackNumSpecified; }
    private void ResetstackNum() { stackNumSpecified = false; }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
