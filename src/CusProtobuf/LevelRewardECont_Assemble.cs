/*
 * Collects LevelRewardECont records under repeated field 1 of one protobuf-net message. Undeclared
 * fields are kept in the extension object for round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardECont_Assemble")]
    public class LevelRewardECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and never replaced. protobuf-net appends decoded records to this list, and an
        /// empty list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LevelRewardECont> _levelRewardEContList = new global::System.Collections.Generic.List<LevelRewardECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"levelRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LevelRewardECont> levelRewardEContList
        {
            get { return _levelRewardEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
