/*
 * Protocol buffer message with a single required integer nodeId under tag 1, serialized every
 * time, with 0 as its value until assigned.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupFinishNodeReq")]
    public partial class DupFinishNodeReq : global::ProtoBuf.IExtensible
    {
        private int _nodeId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nodeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nodeId
        {
            get { return _nodeId; }
            set { _nodeId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Creates the extension store only when createIfMissing is true; otherwise it can return
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
