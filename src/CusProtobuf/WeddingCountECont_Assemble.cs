/*
 * Defines a wrapper contract that carries a list of WeddingCountECont records as repeated field 1,
 * plus an extension holder for fields it does not declare.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingCountECont_Assemble")]
  public class WeddingCountECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and never null. Because the property has no setter, protobuf-net
    /// appends decoded items to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeddingCountECont> _weddingCountEContList = new global::System.Collections.Generic.List<WeddingCountECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"weddingCountEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WeddingCountECont> weddingCountEContList
    {
      get { return _weddingCountEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
