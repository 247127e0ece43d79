/*
 * Packs a list of ServGuildBuildActECont records into one message, with every record written as an
 * embedded message under field 1 in list order.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServGuildBuildActECont_Assemble")]
  public partial class ServGuildBuildActECont_Assemble : global::ProtoBuf.IExtensible
  {
    public ServGuildBuildActECont_Assemble() {}
    
    /// <summary>
    /// Allocated once and exposed without a setter, so deserialization fills this same list. The
    /// list is never null, and when it is empty field 1 is left out entirely.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ServGuildBuildActECont> _servGuildBuildActEContList = new global::System.Collections.Generic.List<ServGuildBuildActECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"servGuildBuildActEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ServGuildBuildActECont> servGuildBuildActEContList
    {
      get { return _servGuildBuildActEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
