/*
 * Carries two optional nested positions and a required speed. A null position is left off the wire
 * and comes back null, while speed is always written.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent when the player rushes from pos to des.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"RushReq")]
  public class RushReq : IExtensible {
    /// <summary>
    /// Check for null before reading; an absent pos is not replaced by a default vector.
    /// </summary>
    private PVector3 _pos = null;
    [ProtoMember(1, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private PVector3 _des = null;
    [ProtoMember(2, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 des {
      get { return _des; }
      set { _des = value; }
    }

    /// <summary>
    /// FixedSize stores the float as four bytes; because the member is required, a speed of 0 is
    /// still sent.
    /// </summary>
    private float _speed;
    [ProtoMember(3, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed {
      get { return _speed; }
      set { _speed = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
