/*
 * Declares OpenWashSlotReq, a protobuf-net message carrying one required itemUid integer at tag 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenWashSlotReq")]
    public class OpenWashSlotReq : global::ProtoBuf.IExtensible
    {
    
        private int _itemUid;
        /// <summary>
        /// itemUid is always written, even as 0. UpEnhaneLevelReq has the identical layout.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
