/*
 * Wraps a list of RuneECont records as repeated field 1 of one protobuf-net message. The list is
 * created with the object and exposed without a setter, so deserializing fills it in place by
 * appending each decoded record. An empty list writes nothing.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneECont_Assemble")]
    public class RuneECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneECont> _runeEContList = new global::System.Collections.Generic.List<RuneECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneECont> runeEContList
        {
            get { return _runeEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
