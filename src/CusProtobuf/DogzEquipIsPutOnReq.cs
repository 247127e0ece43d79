/*
 * Declares DogzEquipIsPutOnReq, a protobuf-net message of three required integers: equipUid,
 * isPutOn and beastId at tags 1 to 3.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DogzEquipIsPutOnReq")]
    public class DogzEquipIsPutOnReq : global::ProtoBuf.IExtensible
    {
    
        private int _equipUid;
        /// <summary>
        /// Required fields are always serialized, so an equipUid of 0 still appears on the wire as
        /// tag 1 with value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"equipUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int equipUid
        {
            get { return _equipUid; }
            set { _equipUid = value; }
        }
    
        private int _isPutOn;
        /// <summary>
        /// Tag 2 holds isPutOn as a signed int, not a bool, and any int value is carried unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isPutOn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isPutOn
        {
            get { return _isPutOn; }
            set { _isPutOn = value; }
        }
    
        private int _beastId;
        /// <summary>
        /// beastId uses tag 3. The tag, not the order of the properties, identifies the field on
        /// the wire, so changing the number would stop it matching data encoded with tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beastId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beastId
        {
            get { return _beastId; }
            set { _beastId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
