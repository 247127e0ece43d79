/*
 * Lists the actors that came into view as repeated field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Actors that came into the player's view.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"EnterViewRsp")]
  public class EnterViewRsp : IExtensible {
    /// <summary>
    /// Readonly with no setter, so decoding adds into this same list. EnterViewRspDealer empties it
    /// before the message is pooled, so a reused message starts empty.
    /// </summary>
    private readonly List<PActor> _actors = new List<PActor>();
    [ProtoMember(1, Name=@"actors", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PActor> actors {
      get { return _actors; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
