/*
 * Packs a list of SignSumECont records into one message. Each record travels as an embedded
 * message under field 1, and order is kept.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignSumECont_Assemble")]
  public partial class SignSumECont_Assemble : global::ProtoBuf.IExtensible
  {
    public SignSumECont_Assemble() {}
    
    /// <summary>
    /// This list is allocated once and has no setter, so decoding adds into this same instance. An
    /// empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SignSumECont> _signSumEContList = new global::System.Collections.Generic.List<SignSumECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"signSumEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SignSumECont> signSumEContList
    {
      get { return _signSumEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
