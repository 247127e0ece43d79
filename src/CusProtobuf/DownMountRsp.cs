/*
 * Protocol buffer message carrying one optional integer, errCode, kept in a nullable so that an
 * unassigned value and an explicit 0 stay distinct on the wire.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DownMountRsp")]
    public partial class DownMountRsp : global::ProtoBuf.IExtensible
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
            // Acts only when the flag changes: turning it on while unset stores 0, the getter's
            // default, and turning it off drops the value; with errCode 5, setting true leaves 5.
            set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
        }
        private bool ShouldSerializeerrCode() { return errCodeSpecified; }
        private void ReseterrCode() { errCodeSpecified = false; }

        /// <summary>
        /// Holds unknown fields met during deserialization so they are written back out.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
