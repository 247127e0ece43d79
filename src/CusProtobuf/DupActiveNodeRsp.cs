/*
 * Protocol buffer message pairing a required integer nodeId with an optional 64-bit timestamp;
 * nodeId is written on every serialization, even when 0, while timestamp is written only after it
 * has been assigned.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupActiveNodeRsp")]
    public partial class DupActiveNodeRsp : global::ProtoBuf.IExtensible
    {
        private int _nodeId;
        /// <summary>
        /// Encoded as a varint of the two's complement value, so a negative nodeId such as -1 takes
        /// ten bytes while 1 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }
        private long? _timestamp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long timestamp
        {
            // Reads 0 when the field was absent; timestampSpecified is what tells absent from an
            // explicit 0.
            get { return _timestamp ?? default(long); }
            set { _timestamp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get { return _timestamp != null; }
            set { if (value == (_timestamp == null)) _timestamp = value ? this.timestamp : (long?)null; }
        }
        private bool ShouldSerializetimestamp() { return timestampSpecified; }
        private void Resettimestamp() { timestampSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
