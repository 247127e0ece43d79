/*
 * Wraps a list of RuneViewECont records as repeated field 1 of one protobuf-net message. The list
 * is created once and exposed without a setter, so the deserializer fills it in place by appending
 * decoded records. An empty list produces no output.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneViewECont_Assemble")]
    public class RuneViewECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneViewECont> _runeViewEContList = new global::System.Collections.Generic.List<RuneViewECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeViewEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneViewECont> runeViewEContList
        {
            get { return _runeViewEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
