/*
 * Declares UpEnhaneLevelReq, a protobuf-net message holding one required itemUid integer at tag 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UpEnhaneLevelReq")]
    public class UpEnhaneLevelReq : global::ProtoBuf.IExtensible
    {
    
        private int _itemUid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }
        /// <summary>
        /// Stores fields the contract does not declare, so decoding and then re-encoding keeps
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
