/*
 * Declares DogzEquipLvlUpRsp, a protobuf-net message carrying only a required errCode integer at
 * tag 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DogzEquipLvlUpRsp")]
    public class DogzEquipLvlUpRsp : global::ProtoBuf.IExtensible
    {
    
        private int _errCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
        /// <summary>
        /// Unknown fields read from the wire are stored here and written back when the message is
        /// re-encoded.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
