/*
 * Defines a protobuf-net message carrying a repeated list of int itemUids as field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerDecompItemReq")]
  public class FollowerDecompItemReq : global::ProtoBuf.IExtensible
  {
    public FollowerDecompItemReq() {}
    
    /// <summary>
    /// Readonly and set up at construction, so the list is never null; decoding adds items to it,
    /// and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemUids = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// No IsPacked, so every uid is written with its own tag byte in front of its varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"itemUids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemUids
    {
      get { return _itemUids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
