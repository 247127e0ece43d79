/*
 * Packs a list of SignECont records into one message. Every record is written as an embedded
 * message under field 1, in list order.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignECont_Assemble")]
  public partial class SignECont_Assemble : global::ProtoBuf.IExtensible
  {
    public SignECont_Assemble() {}
    
    /// <summary>
    /// The list is never null or replaced. Deserialization appends to it, and an empty list writes
    /// nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SignECont> _signEContList = new global::System.Collections.Generic.List<SignECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"signEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SignECont> signEContList
    {
      get { return _signEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
