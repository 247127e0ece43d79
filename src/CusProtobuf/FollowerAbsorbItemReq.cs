/*
 * Defines a protobuf-net message carrying a repeated list of int itemUids as field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerAbsorbItemReq")]
  public class FollowerAbsorbItemReq : global::ProtoBuf.IExtensible
  {
    public FollowerAbsorbItemReq() {}
    
    /// <summary>
    /// Created with the object and given no setter, so callers fill it with Add and decoding
    /// appends to it; an empty list puts nothing on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _itemUids = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Not packed, so each element gets its own tag: three uids under 128 take six bytes.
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
