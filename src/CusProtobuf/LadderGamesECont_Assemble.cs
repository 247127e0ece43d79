/*
 * Groups many LadderGamesECont records under repeated field 1, so a full set is one protobuf-net
 * message. Undeclared fields are kept in the extension object for round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderGamesECont_Assemble")]
    public class LadderGamesECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list instance is fixed. Reading adds decoded records to it in wire order, and an
        /// empty list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderGamesECont> _ladderGamesEContList = new global::System.Collections.Generic.List<LadderGamesECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ladderGamesEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderGamesECont> ladderGamesEContList
        {
            get { return _ladderGamesEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
