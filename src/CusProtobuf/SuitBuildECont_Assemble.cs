/*
 * Wraps a repeated field 1 of SuitBuildECont messages, so a batch of them is serialized or read as
 * one protobuf-net message, with unknown fields kept in its extension object.
 */
namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitBuildECont_Assemble")]
  public class SuitBuildECont_Assemble : global::ProtoBuf.IExtensible
  {
    public SuitBuildECont_Assemble() {}
    
    /// <summary>
    /// Readonly and created here, so it is never null; with no setter, protobuf-net adds decoded
    /// items to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CusProtobuf.SuitBuildECont> _suitBuildEContList = new global::System.Collections.Generic.List<CusProtobuf.SuitBuildECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"suitBuildEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.SuitBuildECont> suitBuildEContList
    {
      get { return _suitBuildEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
