/*
 * Bundles LadderTierECont records as repeated field 1 of a single protobuf-net message. Any
 * undeclared fields are kept for round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderTierECont_Assemble")]
    public class LadderTierECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and never reassigned. Deserialization appends each decoded record here, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderTierECont> _ladderTierEContList = new global::System.Collections.Generic.List<LadderTierECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ladderTierEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderTierECont> ladderTierEContList
        {
            get { return _ladderTierEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
