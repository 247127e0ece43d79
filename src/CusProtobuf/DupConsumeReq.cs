/*
 * Protocol buffer message holding one required integer, consumeId, written on every serialization
 * even when it is 0.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupConsumeReq")]
    public partial class DupConsumeReq : global::ProtoBuf.IExtensible
    {
        private int _consumeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"consumeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int consumeId
        {
            get { return _consumeId; }
            set { _consumeId = value; }
        }
        /// <summary>
        /// Keeps fields under tags this contract does not declare, so a message that is read and
        /// rewritten carries them through.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
