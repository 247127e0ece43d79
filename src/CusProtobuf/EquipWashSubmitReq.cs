/*
 * Declares EquipWashSubmitReq, a protobuf-net message with no declared fields. Its payload is
 * empty apart from any unknown fields its extension object holds.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashSubmitReq")]
    public class EquipWashSubmitReq : global::ProtoBuf.IExtensible
    {
    
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
