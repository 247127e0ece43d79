/*
 * Packs a list of ServerGuildTitleECont records into one message, with every record written as an
 * embedded message under field 1 in list order.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServerGuildTitleECont_Assemble")]
  public partial class ServerGuildTitleECont_Assemble : global::ProtoBuf.IExtensible
  {
    public ServerGuildTitleECont_Assemble() {}
    
    /// <summary>
    /// Created with the object and never replaced, so it is never null. Decoded records are
    /// appended to it, and an empty list writes no field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ServerGuildTitleECont> _serverGuildTitleEContList = new global::System.Collections.Generic.List<ServerGuildTitleECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"serverGuildTitleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ServerGuildTitleECont> serverGuildTitleEContList
    {
      get { return _serverGuildTitleEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
