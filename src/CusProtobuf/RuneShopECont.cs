/*
 * Carries one record as a protobuf-net message with six required fields at tags 1 to 6 and two
 * optional uints, unlockFloor and unlockText, at tags 7 and 8. The required fields have no
 * presence tracking and are written every time, even when 0. Only the two optional fields use
 * nullable storage with Specified, ShouldSerialize and Reset members. Tags the class does not
 * declare are kept in the extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RuneShopECont")]
    public class RuneShopECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Required, so it has no presence flag; unlike the optional strings in this namespace, the
        /// getter returns the stored reference as is, with no empty-string substitute.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// order, currency, price and ifUse are plain uints that are always written, so 0 is
        /// indistinguishable from a value that was never set.
        /// </summary>
        private uint _order;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint order
        {
            get { return _order; }
            set { _order = value; }
        }
        private uint _currency;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"currency", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint currency
        {
            get { return _currency; }
            set { _currency = value; }
        }
        private uint _price;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint price
        {
            get { return _price; }
            set { _price = value; }
        }
        private uint _ifUse;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"ifUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ifUse
        {
            get { return _ifUse; }
            set { _ifUse = value; }
        }
        /// <summary>
        /// Optional: null means absent and reads back as 0, so check unlockFloorSpecified before
        /// treating 0 as a real value.
        /// </summary>
        private uint? _unlockFloor;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"unlockFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            // Changes only on a state flip: true on an absent unlockFloor stores 0 so it gets
            // written, and false on a present one clears it.
            set { if (value == (_unlockFloor == null)) _unlockFloor = value ? this.unlockFloor : (uint?)null; }
        }
        private bool ShouldSerializeunlockFloor() { return unlockFloorSpecified; }
        private void ResetunlockFloor() { unlockFloorSpecified = false; }
        private uint? _unlockText;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"unlockText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlockText
        {
            get { return _unlockText ?? default(uint); }
            set { _unlockText = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockTextSpecified
        {
            get { return _unlockText != null; }
            set { if (value == (_unlockText == null)) _unlockText = value ? this.unlockText : (uint?)null; }
        }
        private bool ShouldSerializeunlockText() { return unlockTextSpecified; }
        private void ResetunlockText() { unlockTextSpecified = false; }
        /// <summary>
        /// Keeps fields with tags not declared here so a read-modify-write cycle does not drop
        /// them; allocated only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
