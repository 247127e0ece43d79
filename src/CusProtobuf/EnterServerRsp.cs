/*
 * Holds the id and type of the server entered. Both are required varint fields that protobuf-net
 * always writes, so neither has a Specified flag like the optional fields in the other messages.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when the player enters a (cross) server.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EnterServerRsp")]
  public class EnterServerRsp : IExtensible {
    private int _serverId;
    [ProtoMember(1, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverId {
      get { return _serverId; }
      set { _serverId = value; }
    }

    private int _serverType;
    [ProtoMember(2, IsRequired = true, Name=@"serverType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serverType {
      get { return _serverType; }
      set { _serverType = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
