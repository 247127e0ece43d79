/*
 * Defines protobuf-net contracts for one promote-way record and a wrapper that carries a repeated
 * list of them. All four fields are required unsigned numbers held in plain fields, so each one is
 * always written and no presence flags exist. Unknown fields are kept in the extension object so
 * they round-trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PromoteWayECont")]
  public class PromoteWayECont : global::ProtoBuf.IExtensible
  {
      

    /// <summary>
    /// protobuf-net needs this parameterless constructor to build instances while reading.
    /// </summary>
    public PromoteWayECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Despite its name, field 2 is an unsigned number, not text, and is encoded as a varint.
    /// </summary>
    private uint _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _icon;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// Required like the other fields, so a value of 0 is still written explicitly.
    /// </summary>
    private uint _skip;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skip
    {
      get { return _skip; }
      set { _skip = value; }
    }
    /// <summary>
    /// Created only on first request to hold fields the contract does not define.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message with a single repeated field for promote-way records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PromoteWayECont_Assemble")]
  public class PromoteWayECont_Assemble : global::ProtoBuf.IExtensible
  {
    public PromoteWayECont_Assemble() {}
    
    /// <summary>
    /// Cannot be replaced and is never null. Reading into it appends after the items already
    /// present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.PromoteWayECont> _promoteWayEContList = new global::System.Collections.Generic.List<global::CusProtobuf.PromoteWayECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"promoteWayEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.PromoteWayECont> promoteWayEContList
    {
      get { return _promoteWayEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
