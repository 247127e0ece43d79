/*
 * Protocol buffer message with two optional integers, errCode and nodeId, each backed by a
 * nullable so the serializer writes only the ones that were assigned; with neither set and no
 * extension data, an instance serializes to zero bytes.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupFinishNodeRsp")]
    public partial class DupFinishNodeRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            // An absent errCode reads as 0, the same as one sent as 0; errCodeSpecified is the
            // only way to tell them apart.
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether tag 1 is written; assigning errCode = 0 still
        /// makes it true.
        /// </summary>
        private bool ShouldSerializeerrCode() { return errCodeSpecified; }
        private void ReseterrCode() { errCodeSpecified = false; }

        private int? _nodeId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nodeId
        {
            get { return _nodeId ?? default(int); }
            set { _nodeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nodeIdSpecified
        {
            get { return _nodeId != null; }
            set { if (value == (_nodeId == null)) _nodeId = value ? this.nodeId : (int?)null; }
        }
        private bool ShouldSerializenodeId() { return nodeIdSpecified; }
        /// <summary>
        /// Clearing through the flag sets the backing field to null, so tag 2 is left out of the
        /// next serialization.
        /// </summary>
        private void ResetnodeId() { nodeIdSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
