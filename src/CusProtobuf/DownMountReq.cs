/*
 * Protocol buffer message with no fields of its own: a new instance serializes to zero bytes, and
 * any unknown fields read in are kept aside.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DownMountReq")]
    public partial class DownMountReq : global::ProtoBuf.IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
