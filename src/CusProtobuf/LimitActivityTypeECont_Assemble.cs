/*
 * Groups LimitActivityTypeECont records under repeated field 1 so a full set is one protobuf-net
 * message. Fields not declared in this contract are kept for round-trip.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LimitActivityTypeECont_Assemble")]
    public class LimitActivityTypeECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The same list is kept for the object's lifetime. Deserializing appends each record in
        /// wire order, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LimitActivityTypeECont> _limitActivityTypeEContList = new global::System.Collections.Generic.List<LimitActivityTypeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"limitActivityTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LimitActivityTypeECont> limitActivityTypeEContList
        {
            get { return _limitActivityTypeEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
