/*
 * Protocol buffer message whose only member is a repeated PItem list under tag 3; data under any
 * other tag is kept in the extension object.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupRewardRsp")]
    public partial class DupRewardRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Fixed list instance; each element is written as its own tag-3 entry, so an empty list
        /// adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PItem> _rewards = new global::System.Collections.Generic.List<PItem>();
        [global::ProtoBuf.ProtoMember(3, Name = @"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PItem> rewards
        {
            get { return _rewards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
