/*
 * Protocol buffer message with two optional integers, limitId and count, each stored as a nullable
 * so only assigned fields reach the wire and readers can ask limitIdSpecified or countSpecified
 * whether a 0 was sent or merely defaulted.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PPlayerDupLimit")]
    public partial class PPlayerDupLimit : global::ProtoBuf.IExtensible
    {
        private int? _limitId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"limitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int limitId
        {
            get { return _limitId ?? default(int); }
            set { _limitId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool limitIdSpecified
        {
            get { return _limitId != null; }
            // Changes nothing when the flag already matches; turning it on while unset stores 0,
            // turning it off clears the value.
            set { if (value == (_limitId == null)) _limitId = value ? this.limitId : (int?)null; }
        }
        private bool ShouldSerializelimitId() { return limitIdSpecified; }
        private void ResetlimitId() { limitIdSpecified = false; }

        private int? _count;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            // Unset reads as 0; an entry received without tag 2 looks the same as one whose count
            // was sent as 0.
            get { return _count ?? default(int); }
            set { _count = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool countSpecified
        {
            get { return _count != null; }
            set { if (value == (_count == null)) _count = value ? this.count : (int?)null; }
        }
        /// <summary>
        /// Consulted by protobuf-net before writing tag 2.
        /// </summary>
        private bool ShouldSerializecount() { return countSpecified; }
        private void Resetcount() { countSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
