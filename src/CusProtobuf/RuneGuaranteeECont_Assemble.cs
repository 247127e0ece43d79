/*
 * Wraps a list of RuneGuaranteeECont records as repeated field 1 of one protobuf-net message, so
 * the whole set is read or written together. The list instance is fixed at construction; the
 * deserializer appends decoded records to it, and an empty list produces no output.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneGuaranteeECont_Assemble")]
    public class RuneGuaranteeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneGuaranteeECont> _runeGuaranteeEContList = new global::System.Collections.Generic.List<RuneGuaranteeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeGuaranteeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneGuaranteeECont> runeGuaranteeEContList
        {
            get { return _runeGuaranteeEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
