/*
 * Declares InitEquipWashOptionRsp, a protobuf-net message with required autoChoose and noFlash
 * integers at tags 1 and 2. This is the same layout as EquipWashOptionReq, so bytes encoded from
 * one decode as the other.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitEquipWashOptionRsp")]
    public class InitEquipWashOptionRsp : global::ProtoBuf.IExtensible
    {
    
        private int _autoChoose;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"autoChoose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int autoChoose
        {
            get { return _autoChoose; }
            set { _autoChoose = value; }
        }
    
        private int _noFlash;
        /// <summary>
        /// noFlash is an int, not a bool, and is written even when 0.
        /// </summary>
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
