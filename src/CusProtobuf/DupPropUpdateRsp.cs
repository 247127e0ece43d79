/*
 * Protocol buffer message wrapping one required PDupProp under tag 1, sent as a length-prefixed
 * embedded message.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupPropUpdateRsp")]
    public partial class DupPropUpdateRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null until assigned; unlike the optional scalars elsewhere, the getter does not
        /// substitute a default PDupProp.
        /// </summary>
        private PDupProp _prop;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PDupProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
