/*
 * Packs a list of ScreenOffsetECont records into one message. Each record is written as an
 * embedded message under field 1, and records come back in the same order they were written.
 */
namespace CusProtobuf
{
  using System;
  using System.Collections.Generic;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ScreenOffsetECont_Assemble")]
  public partial class ScreenOffsetECont_Assemble : global::ProtoBuf.IExtensible
  {
    public ScreenOffsetECont_Assemble() {}
    
    /// <summary>
    /// This readonly list is never null. With no setter, the deserializer adds decoded records to
    /// it, and an empty list produces no output.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ScreenOffsetECont> _screenOffsetEContList = new global::System.Collections.Generic.List<ScreenOffsetECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"screenOffsetEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ScreenOffsetECont> screenOffsetEContList
    {
      get { return _screenOffsetEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
