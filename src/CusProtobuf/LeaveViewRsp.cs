/*
 * Lists the uids of actors that left view as repeated varint field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Actor uids that left the player's view.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"LeaveViewRsp")]
  public class LeaveViewRsp : IExtensible {
    /// <summary>
    /// Readonly and never null. Decoding fills this same list, and LeaveViewRspDealer clears it
    /// before pooling.
    /// </summary>
    private readonly List<uint> _uidList = new List<uint>();
    [ProtoMember(1, Name=@"uidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> uidList {
      get { return _uidList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
