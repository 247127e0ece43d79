/*
 * Protocol buffer message wrapping a single required PPlayerDupProp under tag 1, encoded as a
 * length-prefixed embedded message.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerDupPropInitRsp")]
    public partial class PlayerDupPropInitRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned; nothing here creates the nested PPlayerDupProp.
        /// </summary>
        private PPlayerDupProp _prop;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PPlayerDupProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        /// <summary>
        /// Keeps undeclared tags read from the wire.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
