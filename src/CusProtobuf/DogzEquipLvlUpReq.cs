/*
 * Declares DogzEquipLvlUpReq, a protobuf-net message with a repeated list of PDogzEquipUids
 * sub-messages plus required isDouble and lvlUpUid integers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DogzEquipLvlUpReq")]
    public class DogzEquipLvlUpReq : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The list is readonly and created up front, so uids is never null. Deserialization
        /// appends items to this same instance instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PDogzEquipUids> _uids = new global::System.Collections.Generic.List<PDogzEquipUids>();
        /// <summary>
        /// With no IsPacked setting, each element is written as its own tag-1 entry, and an empty
        /// list writes nothing for this field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"uids", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PDogzEquipUids> uids
        {
            get { return _uids; }
        }
    
        private int _isDouble;
        /// <summary>
        /// isDouble is an int flag at tag 2. It is always written because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isDouble
        {
            get { return _isDouble; }
            set { _isDouble = value; }
        }
    
        private int _lvlUpUid;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lvlUpUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lvlUpUid
        {
            get { return _lvlUpUid; }
            set { _lvlUpUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
