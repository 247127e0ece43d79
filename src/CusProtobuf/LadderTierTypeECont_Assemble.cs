/*
 * Wraps LadderTierTypeECont records as repeated field 1, so protobuf-net reads and writes the
 * whole set at once. Undeclared fields stay in the extension object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderTierTypeECont_Assemble")]
    public class LadderTierTypeECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A single list instance for the object's lifetime. Reading into a non-empty instance adds
        /// to the existing items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderTierTypeECont> _ladderTierTypeEContList = new global::System.Collections.Generic.List<LadderTierTypeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ladderTierTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderTierTypeECont> ladderTierTypeEContList
        {
            get { return _ladderTierTypeEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
