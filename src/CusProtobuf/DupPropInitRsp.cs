/*
 * Protocol buffer message combining a required 64-bit createTime, a required nested PDupProp and a
 * repeated list of PDupBattleCamp entries; the nested and repeated members go on the wire as
 * length-prefixed embedded messages.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupPropInitRsp")]
    public partial class DupPropInitRsp : global::ProtoBuf.IExtensible
    {
        private long _createTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long createTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }
        /// <summary>
        /// Starts null; nothing here creates a PDupProp, so callers assign one before serializing.
        /// </summary>
        private PDupProp _prop;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PDupProp prop
        {
            get { return _prop; }
            set { _prop = value; }
        }
        /// <summary>
        /// Read-only list created with the instance: callers and the deserializer add to it rather
        /// than replace it, and an empty list writes nothing under tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PDupBattleCamp> _camps = new global::System.Collections.Generic.List<PDupBattleCamp>();
        [global::ProtoBuf.ProtoMember(3, Name = @"camps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PDupBattleCamp> camps
        {
            get { return _camps; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
