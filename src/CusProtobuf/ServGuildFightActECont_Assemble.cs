/*
 * Packs a list of ServGuildFightActECont records into one message. Each record is an embedded
 * message under field 1, and order is preserved.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ServGuildFightActECont_Assemble")]
  public partial class ServGuildFightActECont_Assemble : global::ProtoBuf.IExtensible
  {
    public ServGuildFightActECont_Assemble() {}
    
    /// <summary>
    /// There is no setter, so the deserializer appends into this instance, and callers must add or
    /// clear items rather than assign a new list. An empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ServGuildFightActECont> _servGuildFightActEContList = new global::System.Collections.Generic.List<ServGuildFightActECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"servGuildFightActEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ServGuildFightActECont> servGuildFightActEContList
    {
      get { return _servGuildFightActEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
