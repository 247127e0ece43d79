/*
 * Wraps a list of RuneComposeECont records as repeated field 1 of one protobuf-net message, so a
 * whole table can be read or written in one call. The deserializer appends each decoded record to
 * the existing list, and an empty list writes no bytes.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneComposeECont_Assemble")]
    public class RuneComposeECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly with a getter-only property, so the list instance never changes; callers fill
        /// or clear it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RuneComposeECont> _runeComposeEContList = new global::System.Collections.Generic.List<RuneComposeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeComposeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneComposeECont> runeComposeEContList
        {
            get { return _runeComposeEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
