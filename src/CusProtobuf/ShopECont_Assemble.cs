/*
 * Packs a list of ShopECont records into one message. Each record is an embedded message under
 * field 1, and records keep their order.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopECont_Assemble")]
  public partial class ShopECont_Assemble : global::ProtoBuf.IExtensible
  {
    public ShopECont_Assemble() {}
    
    /// <summary>
    /// This readonly list is filled in place during deserialization. It is never null, and when
    /// empty it adds no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ShopECont> _shopEContList = new global::System.Collections.Generic.List<ShopECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"shopEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ShopECont> shopEContList
    {
      get { return _shopEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
