/*
 * Wraps a repeated set of ItemECont messages as field 1, so the whole set reads and writes as one
 * protobuf-net message. Fields not declared here are kept in the extension object and written back
 * out.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemECont_Assemble")]
    public class ItemECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once and never replaced. protobuf-net fills this same list when reading, and an
        /// empty list writes no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemECont> _itemEContList = new global::System.Collections.Generic.List<ItemECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"itemEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemECont> itemEContList
        {
            get { return _itemEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
