/*
 * Protocol buffer message with one optional integer errCode, kept as a nullable so an unassigned
 * value is left off the wire while reading it still yields 0.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RideMountRsp")]
    public partial class RideMountRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            // Turning the flag on while unset stores 0; turning it off discards the value; any
            // other combination leaves the field as it is.
            set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
        }
        /// <summary>
        /// Checked by protobuf-net before writing tag 1.
        /// </summary>
        private bool ShouldSerializeerrCode() { return errCodeSpecified; }
        private void ReseterrCode() { errCodeSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
