/*
 * Sends properties for the actor named by uid. uid is required and always written. When props is
 * null it is left out, and the update then carries no property set.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Changed properties of one actor.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PActorPropUpdate")]
  public class PActorPropUpdate : IExtensible {
    private uint _uid;
    [ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint uid {
      get { return _uid; }
      set { _uid = value; }
    }

    /// <summary>
    /// Uses the same PActorPropSet type as PActor.props, so any mix of kind sub-messages and custom
    /// can appear here.
    /// </summary>
    private PActorPropSet _props = null;
    [ProtoMember(2, IsRequired = false, Name=@"props", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PActorPropSet props {
      get { return _props; }
      set { _props = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
