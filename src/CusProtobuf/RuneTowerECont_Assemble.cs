/*
 * Packs a list of RuneTowerECont records into one protobuf-net message, so a whole set is written
 * or read in a single call. Each element travels as an embedded message under field 1, in list
 * order.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuneTowerECont_Assemble")]
  public partial class RuneTowerECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RuneTowerECont_Assemble() {}
    
    /// <summary>
    /// The list is created with the object and has no setter, so decoding appends items into this
    /// same instance. An empty list writes no bytes at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RuneTowerECont> _runeTowerEContList = new global::System.Collections.Generic.List<RuneTowerECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"runeTowerEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RuneTowerECont> runeTowerEContList
    {
      get { return _runeTowerEContList; }
    }
  
    /// <summary>
    /// Holds fields that this contract does not declare. protobuf-net keeps them here so they
    /// survive a read and a rewrite, and creates the holder only when asked with createIfMissing.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
