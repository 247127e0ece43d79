/*
 * Reports a rush: uid and speed are always written, start pos and destination des are optional
 * vectors, and timestamp is optional with its presence tracked apart from its value. Unlike the
 * other fields, speed is a float, encoded as four fixed bytes.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when an actor rushes.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SyncRushRsp")]
  public class SyncRushRsp : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    private PVector3 _pos = null;
    [ProtoMember(2, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private PVector3 _des = null;
    [ProtoMember(3, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 des {
      get { return _des; }
      set { _des = value; }
    }

    /// <summary>
    /// IsRequired means a speed of 0 is still written; FixedSize stores the float as its raw 32
    /// bits.
    /// </summary>
    private float _speed;
    [ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed {
      get { return _speed; }
      set { _speed = value; }
    }

    /// <summary>
    /// Null stands for a timestamp that was not sent; the getter reports that as 0, so use
    /// timestampSpecified to tell the two apart.
    /// </summary>
    private ulong? _timestamp;
    [ProtoMember(5, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong timestamp {
      get { return _timestamp ?? default(ulong); }
      set { _timestamp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timestampSpecified {
      get { return _timestamp != null; }
      // Only a change of state does anything: true on a missing timestamp stores 0, false removes
      // the stored one.
      set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (ulong?)null; }
    }
    private bool ShouldSerializetimestamp() { return timestampSpecified; }
    private void Resettimestamp() { timestampSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
