/*
 * Declares WashStoneDecomposeRsp, a protobuf-net message carrying one required errCode integer at
 * tag 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WashStoneDecomposeRsp")]
    public class WashStoneDecomposeRsp : global::ProtoBuf.IExtensible
    {
    
        private int _errCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        /// <summary>
        /// Unknown fields read from the wire are kept here and emitted again on re-encoding.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
