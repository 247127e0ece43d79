/*
 * Wraps a repeated field 1 of SuitPropECont messages, so a batch of them travels as one
 * protobuf-net message, with unknown fields kept in its extension object.
 */
namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitPropECont_Assemble")]
  public class SuitPropECont_Assemble : global::ProtoBuf.IExtensible
  {
    public SuitPropECont_Assemble() {}
    
    /// <summary>
    /// Readonly and never null. With no setter, protobuf-net appends decoded items, so merging into
    /// a reused instance adds to what it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.SuitPropECont> _suitPropEContList = new global::System.Collections.Generic.List<CusProtobuf.SuitPropECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"suitPropEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.SuitPropECont> suitPropEContList
    {
      get { return _suitPropEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
