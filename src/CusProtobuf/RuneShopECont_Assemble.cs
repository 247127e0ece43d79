/*
 * Wraps a list of RuneShopECont records as repeated field 1 of a single protobuf-net message. The
 * list is created once and has no setter, so deserialization appends each decoded record to it. An
 * empty list writes nothing.
 */
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneShopECont_Assemble")]
    public class RuneShopECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<RuneShopECont> _runeShopEContList = new global::System.Collections.Generic.List<RuneShopECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"runeShopEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RuneShopECont> runeShopEContList
        {
            get { return _runeShopEContList; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
