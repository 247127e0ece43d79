/*
 * Describes one protobuf-net record with an id, a model string and an x/y offset pair. All four
 * members are marked required, so each one is written on every serialize even when it is zero. The
 * numeric members use plain varint encoding.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScreenOffsetECont")]
  public partial class ScreenOffsetECont : global::ProtoBuf.IExtensible
  {
    public ScreenOffsetECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This getter returns the raw field, so a new instance reads null here rather than "".
    /// </summary>
    private string _model;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string model
    {
      get { return _model; }
      set { _model = value; }
    }
    /// <summary>
    /// Both offsets are unsigned, so their range is 0 to uint.MaxValue, and a negative offset
    /// cannot be stored. A value of 0 still goes on the wire because the member is required.
    /// </summary>
    private uint _offset_x;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"offset_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint offset_x
    {
      get { return _offset_x; }
      set { _offset_x = value; }
    }
    private uint _offset_y;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"offset_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint offset_y
    {
      get { return _offset_y; }
      set { _offset_y = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
