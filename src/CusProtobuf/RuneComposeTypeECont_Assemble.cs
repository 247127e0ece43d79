/*
 * Wraps a list of RuneComposeTypeECont records as repeated field 1 of a single protobuf-net
 * message, so the full set travels as one payload. The list is created once and has no setter;
 * deserializing appends each decoded record to it, and an empty list writes nothing.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneComposeTypeECont_Assemble")]
    public class RuneComposeTypeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneComposeTypeECont> _runeComposeTypeEContList = new global::System.Collections.Generic.List<RuneComposeTypeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeComposeTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneComposeTypeECont> runeComposeTypeEContList
        {
            get { return _runeComposeTypeEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
