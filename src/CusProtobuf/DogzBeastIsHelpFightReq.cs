/*
 * Declares DogzBeastIsHelpFightReq, a protobuf-net message that pairs a beastId with an isFight
 * integer, both required and varint-encoded.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DogzBeastIsHelpFightReq")]
    public class DogzBeastIsHelpFightReq : global::ProtoBuf.IExtensible
    {
    
        private int _beastId;
        /// <summary>
        /// Tag 1. Because it is required, beastId is written even when it is 0, so the receiver
        /// always sees the field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beastId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beastId
        {
            get { return _beastId; }
            set { _beastId = value; }
        }
    
        private int _isFight;
        /// <summary>
        /// isFight is an int rather than a bool, and it is written at tag 2 whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isFight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isFight
        {
            get { return _isFight; }
            set { _isFight = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
