/*
 * Declares EquipWashOptionReq, a protobuf-net message with two required integers, autoChoose at
 * tag 1 and noFlash at tag 2.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashOptionReq")]
    public class EquipWashOptionReq : global::ProtoBuf.IExtensible
    {
    
        private int _autoChoose;
        /// <summary>
        /// Both fields are ints, not bools, and each is always written, even as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"autoChoose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoChoose
        {
            get { return _autoChoose; }
            set { _autoChoose = value; }
        }
    
        private int _noFlash;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"noFlash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int noFlash
        {
            get { return _noFlash; }
            set { _noFlash = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
