/*
 * Declares RecoverWashRsp, a protobuf-net message carrying only the required errCode integer.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RecoverWashRsp")]
    public class RecoverWashRsp : global::ProtoBuf.IExtensible
    {
    
        private int _errCode;
        /// <summary>
        /// Tag 1 is varint-encoded and always written, so a receiver sees errCode even when it is
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
