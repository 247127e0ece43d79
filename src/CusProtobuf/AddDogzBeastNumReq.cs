/*
 * Declares AddDogzBeastNumReq as a protobuf-net message with no fields of its own. An instance
 * encodes to nothing beyond any unknown fields kept in its extension object.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AddDogzBeastNumReq")]
    public class AddDogzBeastNumReq : global::ProtoBuf.IExtensible
    {
    
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
