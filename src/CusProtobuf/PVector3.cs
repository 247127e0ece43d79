/*
 * Holds three required floats, each written as a fixed 4-byte value under tags 1 to 3, so a vector
 * always encodes all three axes, even when they are zero.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A position or direction in world units.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PVector3")]
  public class PVector3 : IExtensible {
    private float _x;
    /// <summary>
    /// FixedSize keeps each float in its 32-bit IEEE form, so every axis costs the same number of
    /// bytes on the wire.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float x {
      get { return _x; }
      set { _x = value; }
    }

    private float _y;
    [ProtoMember(2, IsRequired = true, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float y {
      get { return _y; }
      set { _y = value; }
    }

    private float _z;
    [ProtoMember(3, IsRequired = true, Name=@"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float z {
      get { return _z; }
      set { _z = value; }
    }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
