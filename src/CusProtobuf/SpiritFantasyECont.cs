/*
 * Describes one protobuf-net message with a required uint id at tag 1 and nine optional fields at
 * tags 2 to 10: seven uints sent as varints and two strings. Each optional value lives in a
 * nullable field whose null means absent. Its public property reads 0 or "" when absent, its
 * Specified property reports and toggles presence, and ShouldSerialize/Reset hooks let serializers
 * skip or clear it. Fields that arrive on the wire but are not in this contract go to the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"SpiritFantasyECont")]
    public class SpiritFantasyECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Plain uint rather than nullable because tag 1 is required: it is always written, even
        /// when it is 0.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Null means the field was never set or was cleared; any stored value, including 0, counts
        /// as present.
        /// </summary>
        private uint? _name;
        private uint? _group;
        private uint? _stars;
        private uint? _showId;
        private string _attrs;
        private string _needItems;
        private uint? _noticeId;
        private uint? _upgrade;
        private uint? _upgradeDesc;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            // Absent reads as 0, so a caller cannot tell a missing name from an explicit 0 without
            // nameSpecified.
            get { return _name ?? default(uint); }
            // Any assignment marks the field present, so name = 0 is written as 0 rather than
            // skipped.
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            // Example: on a fresh object, nameSpecified = true stores 0 and the field is then
            // written. After name = 7, nameSpecified = false clears it and name reads 0 again.
            // Setting the state it already has changes nothing.
            set { if (value == (_name == null)) _name = value ? this.name : (uint?)null; }
        }
        /// <summary>
        /// Private, but it follows the ShouldSerialize naming pattern that serializers and
        /// designers look up by name; returning false keeps tag 2 out of the output.
        /// </summary>
        private bool ShouldSerializename() { return nameSpecified; }
        /// <summary>
        /// Clears name through its Specified setter, so the same null-means-absent rule applies.
        /// </summary>
        private void Resetname() { nameSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint group
        {
            get { return _group ?? default(uint); }
            set { _group = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it in property
        /// grids; it mirrors group and carries no data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool groupSpecified
        {
            get { return _group != null; }
            set { if (value == (_group == null)) _group = value ? this.group : (uint?)null; }
        }
        private bool ShouldSerializegroup() { return groupSpecified; }
        private void Resetgroup() { groupSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"stars", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint stars
        {
            get { return _stars ?? default(uint); }
            set { _stars = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool starsSpecified
        {
            get { return _stars != null; }
            set { if (value == (_stars == null)) _stars = value ? this.stars : (uint?)null; }
        }
        private bool ShouldSerializestars() { return starsSpecified; }
        private void Resetstars() { starsSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"showId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint showId
        {
            get { return _showId ?? default(uint); }
            set { _showId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool showIdSpecified
        {
            get { return _showId != null; }
            set { if (value == (_showId == null)) _showId = value ? this.showId : (uint?)null; }
        }
        private bool ShouldSerializeshowId() { return showIdSpecified; }
        private void ResetshowId() { showIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrs
        {
            // An absent attrs reads as an empty string, never null, so callers can use it without
            // a null check.
            get { return _attrs ?? string.Empty; }
            // Assigning null makes attrs absent again; assigning "" keeps it present and writes an
            // empty string.
            set { _attrs = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrsSpecified
        {
            get { return _attrs != null; }
            // Turning presence on while absent stores "" through the attrs getter, so an empty
            // length-delimited field is written.
            set { if (value == (_attrs == null)) _attrs = value ? this.attrs : (string)null; }
        }
        private bool ShouldSerializeattrs() { return attrsSpecified; }
        private void Resetattrs() { attrsSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"needItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string needItems
        {
            get { return _needItems ?? string.Empty; }
            set { _needItems = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool needItemsSpecified
        {
            get { return _needItems != null; }
            set { if (value == (_needItems == null)) _needItems = value ? this.needItems : (string)null; }
        }
        private bool ShouldSerializeneedItems() { return needItemsSpecified; }
        private void ResetneedItems() { needItemsSpecified = false; }

        /// <summary>
        /// Like the fields above, noticeId is left out of the output when noticeIdSpecified is
        /// false. After reading a message that lacks tag 8, it stays null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint noticeId
        {
            get { return _noticeId ?? default(uint); }
            set { _noticeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool noticeIdSpecified
        {
            get { return _noticeId != null; }
            set { if (value == (_noticeId == null)) _noticeId = value ? this.noticeId : (uint?)null; }
        }
        private bool ShouldSerializenoticeId() { return noticeIdSpecified; }
        private void ResetnoticeId() { noticeIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"upgrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint upgrade
        {
            get { return _upgrade ?? default(uint); }
            set { _upgrade = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool upgradeSpecified
        {
            get { return _upgrade != null; }
            set { if (value == (_upgrade == null)) _upgrade = value ? this.upgrade : (uint?)null; }
        }
        private bool ShouldSerializeupgrade() { return upgradeSpecified; }
        private void Resetupgrade() { upgradeSpecified = false; }

        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"upgradeDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint upgradeDesc
        {
            get { return _upgradeDesc ?? default(uint); }
            set { _upgradeDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool upgradeDescSpecified
        {
            get { return _upgradeDesc != null; }
            set { if (value == (_upgradeDesc == null)) _upgradeDesc = value ? this.upgradeDesc : (uint?)null; }
        }
        private bool ShouldSerializeupgradeDesc() { return upgradeDescSpecified; }
        private void ResetupgradeDesc() { upgradeDescSpecified = false; }

        /// <summary>
        /// Lets protobuf-net keep fields it does not recognise in extensionObject, creating that
        /// holder only when createIfMissing is true, so such data survives a read and re-write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
