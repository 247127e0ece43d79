/*
 * Carries one record as a protobuf-net message: a required uint id at tag 1, optional uints text
 * and unlockFloor at tags 2 and 4, and optional strings rune and lotteryView at tags 3 and 5.
 * Optional values are nullable, with null meaning absent, and the getters turn absent into 0 or
 * "". The Specified properties and the private ShouldSerialize and Reset methods let callers and
 * the serializer test, write or clear each one. Tags the class does not declare are kept in the
 * extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneViewECont")]
    public class RuneViewECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// text is a uint, not a string; absent reads as 0, so use textSpecified to tell an
        /// explicit 0 from a missing value.
        /// </summary>
        private uint? _text;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"text", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint text
        {
            get { return _text ?? default(uint); }
            set { _text = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool textSpecified
        {
            get { return _text != null; }
            // With _text null, setting true stores 0 so tag 2 will be written; with _text holding
            // a value, false clears it and true keeps it.
            set { if (value == (_text == null)) _text = value ? this.text : (uint?)null; }
        }
        private bool ShouldSerializetext() { return textSpecified; }
        private void Resettext() { textSpecified = false; }
        /// <summary>
        /// Null means absent and reads back as ""; assigning "" marks the field present and it is
        /// serialized as an empty string.
        /// </summary>
        private string _rune;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rune", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string rune
        {
            get { return _rune ?? ""; }
            set { _rune = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool runeSpecified
        {
            get { return _rune != null; }
            set { if (value == (_rune == null)) _rune = value ? this.rune : (string)null; }
        }
        private bool ShouldSerializerune() { return runeSpecified; }
        private void Resetrune() { runeSpecified = false; }
        private uint? _unlockFloor;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unlockFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlockFloor
        {
            get { return _unlockFloor ?? default(uint); }
            set { _unlockFloor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockFloorSpecified
        {
            get { return _unlockFloor != null; }
            // Changes only on a state flip: true on an absent unlockFloor stores 0, and false on a
            // present one nulls it.
            set { if (value == (_unlockFloor == null)) _unlockFloor = value ? this.unlockFloor : (uint?)null; }
        }
        private bool ShouldSerializeunlockFloor() { return unlockFloorSpecified; }
        private void ResetunlockFloor() { unlockFloorSpecified = false; }
        private string _lotteryView;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lotteryView", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string lotteryView
        {
            // An absent lotteryView reads as "", the same as one sent empty; lotteryViewSpecified
            // separates the two cases.
            get { return _lotteryView ?? ""; }
            set { _lotteryView = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lotteryViewSpecified
        {
            get { return _lotteryView != null; }
            set { if (value == (_lotteryView == null)) _lotteryView = value ? this.lotteryView : (string)null; }
        }
        private bool ShouldSerializelotteryView() { return lotteryViewSpecified; }
        private void ResetlotteryView() { lotteryViewSpecified = false; }
        /// <summary>
        /// Keeps fields with undeclared tags so they are written back out on reserialization;
        /// created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
