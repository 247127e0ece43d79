/*
 * Wraps a list of RuneUpgradeECont records as repeated field 1 of one protobuf-net message, so the
 * whole table moves as one payload. The list is fixed at construction with no setter;
 * deserializing appends each decoded record, and an empty list writes no bytes.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneUpgradeECont_Assemble")]
    public class RuneUpgradeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneUpgradeECont> _runeUpgradeEContList = new global::System.Collections.Generic.List<RuneUpgradeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeUpgradeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneUpgradeECont> runeUpgradeEContList
        {
            get { return _runeUpgradeEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
