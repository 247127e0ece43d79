/*
 * Describes one protobuf-net record made of four unsigned numbers: id, name, func and order. All
 * four are required, so each is written as a varint on every serialize, zero included.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerGuildTitleECont")]
  public partial class ServerGuildTitleECont : global::ProtoBuf.IExtensible
  {
    public ServerGuildTitleECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Despite its name, this member holds an unsigned number rather than text, and it is encoded
    /// as a varint under tag 2.
    /// </summary>
    private uint _name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _func;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"func", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint func
    {
      get { return _func; }
      set { _func = value; }
    }
    private uint _order;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint order
    {
      get { return _order; }
      set { _order = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
