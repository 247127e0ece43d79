/*
 * Protocol buffer message with the same shape as PlayerDupPropInitRsp: one required PPlayerDupProp
 * under tag 1, sent as a length-prefixed embedded message.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerDupPropUpdateRsp")]
    public partial class PlayerDupPropUpdateRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts null; the getter returns whatever was assigned, with no default instance.
        /// </summary>
        private PPlayerDupProp _prop;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PPlayerDupProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
