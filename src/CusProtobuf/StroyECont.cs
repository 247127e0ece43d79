/*
 * Defines the StroyECont protobuf-net message: a required uint id and a required string storyName
 * at tags 1 and 2, then optional dec and actionId strings and optional nameUi, storyUi, hideRole
 * and playByTime uints at tags 3 to 8. Required members are plain fields with no presence flag.
 * Each optional member stores null when absent and exposes a Specified flag, with ShouldSerialize
 * and Reset hooks built on it. Unknown fields read from the wire are held in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"StroyECont")]
    public class StroyECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Required but not defaulted, so unlike the optional strings it holds null until assigned.
        /// </summary>
        private string _storyName;
        private string _dec;
        private uint? _nameUi;
        private uint? _storyUi;
        private string _actionId;
        private uint? _hideRole;
        private uint? _playByTime;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"storyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string storyName
        {
            // No ?? fallback here: the getter returns null on a new object, so callers must set
            // storyName before use rather than rely on an empty string.
            get { return _storyName; }
            set { _storyName = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string dec
        {
            get { return _dec ?? string.Empty; }
            set { _dec = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool decSpecified
        {
            get { return _dec != null; }
            // Example: with dec unset, decSpecified = true makes dec "" and present. Setting
            // decSpecified = false afterwards returns it to null.
            set { if (value == (_dec == null)) _dec = value ? this.dec : (string)null; }
        }
        private bool ShouldSerializedec() { return decSpecified; }
        private void Resetdec() { decSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nameUi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint nameUi
        {
            get { return _nameUi ?? default(uint); }
            // Assigning nameUi = 0 differs from leaving it unset: the first writes tag 4 with 0,
            // the second writes nothing.
            set { _nameUi = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameUiSpecified
        {
            get { return _nameUi != null; }
            set { if (value == (_nameUi == null)) _nameUi = value ? this.nameUi : (uint?)null; }
        }
        private bool ShouldSerializenameUi() { return nameUiSpecified; }
        private void ResetnameUi() { nameUiSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"storyUi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint storyUi
        {
            get { return _storyUi ?? default(uint); }
            set { _storyUi = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool storyUiSpecified
        {
            get { return _storyUi != null; }
            set { if (value == (_storyUi == null)) _storyUi = value ? this.storyUi : (uint?)null; }
        }
        private bool ShouldSerializestoryUi() { return storyUiSpecified; }
        private void ResetstoryUi() { storyUiSpecified = false; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"actionId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string actionId
        {
            get { return _actionId ?? string.Empty; }
            // Setting actionId to null makes it absent, so ShouldSerializeactionId then returns
            // false and tag 6 is skipped.
            set { _actionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool actionIdSpecified
        {
            get { return _actionId != null; }
            set { if (value == (_actionId == null)) _actionId = value ? this.actionId : (string)null; }
        }
        private bool ShouldSerializeactionId() { return actionIdSpecified; }
        private void ResetactionId() { actionIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"hideRole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hideRole
        {
            get { return _hideRole ?? default(uint); }
            set { _hideRole = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool hideRoleSpecified
        {
            get { return _hideRole != null; }
            // Setting true leaves an existing hideRole untouched and never turns a present value
            // into 0.
            set { if (value == (_hideRole == null)) _hideRole = value ? this.hideRole : (uint?)null; }
        }
        private bool ShouldSerializehideRole() { return hideRoleSpecified; }
        private void ResethideRole() { hideRoleSpecified = false; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"playByTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint playByTime
        {
            // Reads 0 both when tag 8 was missing from the input and when it was sent as 0.
            get { return _playByTime ?? default(uint); }
            set { _playByTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool playByTimeSpecified
        {
            get { return _playByTime != null; }
            set { if (value == (_playByTime == null)) _playByTime = value ? this.playByTime : (uint?)null; }
        }
        private bool ShouldSerializeplayByTime() { return playByTimeSpecified; }
        /// <summary>
        /// After ResetplayByTime, the message no longer carries tag 8 when written.
        /// </summary>
        private void ResetplayByTime() { playByTimeSpecified = false; }

        /// <summary>
        /// Implements IExtensible explicitly, so it is reached only through the interface. The
        /// holder is created on first demand and then reused.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
