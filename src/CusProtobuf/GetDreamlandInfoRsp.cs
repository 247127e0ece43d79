/*
 * Declares GetDreamlandInfoRsp, a protobuf-net message with one required integer, layer, at tag 1.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetDreamlandInfoRsp")]
    public class GetDreamlandInfoRsp : global::ProtoBuf.IExtensible
    {
    
        private int _layer;
        /// <summary>
        /// Because it is required, layer is written even when 0. This message has no errCode field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"layer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int layer
        {
            get { return _layer; }
            set { _layer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
