/*
 * Holds a list of ServerActivityECont records as repeated field 1, each sent as an embedded
 * length-delimited message. The whole set reads and writes as one protobuf-net message.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ServerActivityECont_Assemble")]
    public class ServerActivityECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No setter, so the list reference never changes. Reading into an instance that already
        /// has items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ServerActivityECont> _serverActivityEContList = new global::System.Collections.Generic.List<ServerActivityECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"serverActivityEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ServerActivityECont> serverActivityEContList
        {
            get { return _serverActivityEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
