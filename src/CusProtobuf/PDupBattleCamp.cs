/*
 * Protocol buffer message with a required integer camp, a required string campName and an optional
 * string serverName; serverName uses a null backing field to mark absence, while its getter hides
 * that null behind an empty string.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDupBattleCamp")]
    public partial class PDupBattleCamp : global::ProtoBuf.IExtensible
    {
        private int _camp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp; }
            set { _camp = value; }
        }
        /// <summary>
        /// Starts null and, unlike serverName, has no fallback in its getter.
        /// </summary>
        private string _campName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"campName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string campName
        {
            get { return _campName; }
            set { _campName = value; }
        }
        private string _serverName;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string serverName
        {
            // Returns an empty string when unset, so an empty result does not prove one was
            // received; check serverNameSpecified.
            get { return _serverName ?? ""; }
            set { _serverName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool serverNameSpecified
        {
            get { return _serverName != null; }
            // Setting true on an unset field stores the empty string the getter returns; setting
            // false drops the value; assigning null through serverName also makes it unspecified.
            set { if (value == (_serverName == null)) _serverName = value ? this.serverName : (string)null; }
        }
        private bool ShouldSerializeserverName() { return serverNameSpecified; }
        private void ResetserverName() { serverNameSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
