/*
 * Declares EquipWashReq, a protobuf-net message of three required integers: equipUid, stoneUid and
 * slotIndex at tags 1, 2 and 3.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashReq")]
    public class EquipWashReq : global::ProtoBuf.IExtensible
    {
    
        private int _equipUid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipUid
        {
            get { return _equipUid; }
            set { _equipUid = value; }
        }
    
        private int _stoneUid;
        /// <summary>
        /// stoneUid is written at tag 2 even when it is 0, since every field here is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"stoneUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stoneUid
        {
            get { return _stoneUid; }
            set { _stoneUid = value; }
        }
    
        private int _slotIndex;
        /// <summary>
        /// slotIndex is required at tag 3 here. EquipWashRsp carries a field of the same name as
        /// optional tag 2, so the two messages do not share a tag number for it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotIndex
        {
            get { return _slotIndex; }
            set { _slotIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
