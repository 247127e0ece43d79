/*
 * Carries a list of LadderBattleECont records as repeated field 1, each written as a
 * length-delimited embedded message. The whole set reads and writes as one protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LadderBattleECont_Assemble")]
    public class LadderBattleECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly, with no setter. Deserializing into an instance that already holds items
        /// appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderBattleECont> _ladderBattleEContList = new global::System.Collections.Generic.List<LadderBattleECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"ladderBattleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderBattleECont> ladderBattleEContList
        {
            get { return _ladderBattleEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
