/*
 * Describes an actor entering view as a protobuf-net message. uid and actorType are required and
 * always written. pos, dir, des, props and buffInfo are optional references: null means the tag is
 * left off the wire, and it stays null after reading a message that lacks it. Fields this class
 * has no member for are kept in the extension object, so they survive a read followed by a write.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// An actor as the server sends it into view: its id, EActorType, place and the property set of its
  /// kind.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PActor")]
  public class PActor : IExtensible {
    /// <summary>
    /// Required, so the uid is written even when it is 0 rather than being treated as absent.
    /// </summary>
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Held as a plain int rather than an enum type. With TwosComplement varint encoding, a
    /// negative value takes ten bytes on the wire.
    /// </summary>
    private int _actorType;
    [ProtoMember(2, IsRequired = true, Name=@"actorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int actorType {
      get { return _actorType; }
      set { _actorType = value; }
    }

    private PVector3 _pos = null;
    [ProtoMember(3, IsRequired = false, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 pos {
      get { return _pos; }
      set { _pos = value; }
    }

    private PVector3 _dir = null;
    [ProtoMember(4, IsRequired = false, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 dir {
      get { return _dir; }
      set { _dir = value; }
    }

    private PVector3 _des = null;
    [ProtoMember(5, IsRequired = false, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PVector3 des {
      get { return _des; }
      set { _des = value; }
    }

    /// <summary>
    /// PActorPropSet is expected to carry only the sub-message that matches actorType; this class
    /// does not check that the two agree.
    /// </summary>
    private PActorPropSet _props = null;
    [ProtoMember(6, IsRequired = false, Name=@"props", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PActorPropSet props {
      get { return _props; }
      set { _props = value; }
    }

    private PFighterBuffInfo _buffInfo = null;
    [ProtoMember(7, IsRequired = false, Name=@"buffInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PFighterBuffInfo buffInfo {
      get { return _buffInfo; }
      set { _buffInfo = value; }
    }

    /// <summary>
    /// Stores unknown fields read from the wire. Extensible.GetExtensionObject creates it only when
    /// protobuf-net asks with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
