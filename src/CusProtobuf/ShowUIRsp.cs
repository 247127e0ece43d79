/*
 * Protocol buffer message with a single required integer uiType under tag 1, written every time
 * even when it is 0, since its plain int field has no presence flag.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ShowUIRsp")]
    public partial class ShowUIRsp : global::ProtoBuf.IExtensible
    {
        private int _uiType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"uiType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uiType
        {
            get { return _uiType; }
            set { _uiType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
