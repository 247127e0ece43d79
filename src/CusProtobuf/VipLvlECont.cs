/*
 * Defines two protobuf-net message contracts. The first is a record of three required unsigned
 * integers followed by twenty-eight optional unsigned integers, 32-bit floats and strings. The
 * second is a wrapper that carries any number of those records as repeated field 1. Each optional
 * value lives in a nullable backing field, where null means absent; its getter substitutes a
 * default, and any assignment marks it present. A paired Specified flag plus ShouldSerialize and
 * Reset methods let callers and the serializer read or change presence. Both types keep an
 * extension store so fields with undeclared tags survive a read followed by a write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CusProtobuf
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VipLvlECont")]
    public partial class VipLvlECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing field for tag 1. As a plain uint it has no absent state and starts at 0 on a new
        /// instance.
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write this field on every serialization, even when it
        /// holds 0. TwosComplement encodes it as a plain varint, so 5 takes one byte and 300 takes
        /// two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Required like id, so a needExp of 0 is still written under tag 2 rather than omitted.
        /// </summary>
        private uint _needExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"needExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint needExp
        {
            get { return _needExp; }
            set { _needExp = value; }
        }
        /// <summary>
        /// Third and last required member; every later member is optional and may be missing from
        /// the wire.
        /// </summary>
        private uint _vipTag;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"vipTag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint vipTag
        {
            get { return _vipTag; }
            set { _vipTag = value; }
        }
        /// <summary>
        /// Null means never set or cleared. This one field is the only record of presence;
        /// giftBoxSpecified reads it directly.
        /// </summary>
        private uint? _giftBox;
        /// <summary>
        /// Because tag 4 is optional, protobuf-net consults ShouldSerializegiftBox and writes the
        /// field only when the backing value is non-null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"giftBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftBox
        {
            // An absent giftBox reads as 0, so only giftBoxSpecified can tell it apart from an
            // explicitly stored 0.
            get { return _giftBox ?? default(uint); }
            // Any assignment makes the value present, including 0: giftBox = 0 turns
            // giftBoxSpecified true and causes tag 4 to be written with value 0.
            set { _giftBox = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XML output and Browsable(false) hides it from property
        /// grids. It holds no state of its own and is only a view of the backing field.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool giftBoxSpecified
        {
            // Presence is derived purely from the nullable field, so no separate flag can drift
            // out of step with the value.
            get { return _giftBox != null; }
            // The assignment runs only when the requested state differs from the current one.
            // Setting true while null stores this.giftBox, which is the fallback 0, so the value
            // becomes present as 0. Setting false while present clears it to null. Setting true on
            // a present value such as 7 does nothing and keeps 7.
            set { if (value == (_giftBox == null)) _giftBox = value ? this.giftBox : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net locates this method by the ShouldSerialize-plus-member-name pattern and
        /// skips tag 4 when it returns false. Renaming the method or the property alone breaks that
        /// pairing.
        /// </summary>
        private bool ShouldSerializegiftBox() { return giftBoxSpecified; }
        /// <summary>
        /// Reset, found by the same naming pattern, returns the member to absent through the
        /// Specified setter, after which the getter reports 0 again.
        /// </summary>
        private void ResetgiftBox() { giftBoxSpecified = false; }

        /// <summary>
        /// Same nullable scheme as giftBox, under tag 5.
        /// </summary>
        private uint? _price1;
        /// <summary>
        /// Tags must stay unique and stable. Moving price1 off tag 5 would make previously written
        /// data land in another member or be kept as an unknown field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"price1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint price1
        {
            get { return _price1 ?? default(uint); }
            set { _price1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool price1Specified
        {
            get { return _price1 != null; }
            // Trace: on an instance holding 12, price1Specified = false stores null, after which
            // price1 reads 0 and tag 5 is omitted; price1Specified = true afterwards makes it
            // present again as 0, not 12.
            set { if (value == (_price1 == null)) _price1 = value ? this.price1 : (uint?)null; }
        }
        private bool ShouldSerializeprice1() { return price1Specified; }
        private void Resetprice1() { price1Specified = false; }

        /// <summary>
        /// Tag 6. Its presence is independent of price1, so either can be present while the other
        /// is absent.
        /// </summary>
        private uint? _price2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"price2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint price2
        {
            get { return _price2 ?? default(uint); }
            set { _price2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool price2Specified
        {
            get { return _price2 != null; }
            set { if (value == (_price2 == null)) _price2 = value ? this.price2 : (uint?)null; }
        }
        private bool ShouldSerializeprice2() { return price2Specified; }
        private void Resetprice2() { price2Specified = false; }

        /// <summary>
        /// For strings null is the absent marker. Unlike the numeric members, assigning null
        /// through attr also clears it.
        /// </summary>
        private string _attr;
        /// <summary>
        /// DataFormat.Default writes a string as a length-delimited UTF-8 payload under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attr
        {
            // Absent reads as an empty string, never null, so callers can use attr without a null
            // check.
            get { return _attr ?? ""; }
            // Assigning "" makes attr present and writes tag 7 with zero-length content, while
            // assigning null leaves it absent. Both read back as "" through the getter.
            set { _attr = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrSpecified
        {
            get { return _attr != null; }
            // Setting true while absent stores "", the getter's fallback, so an empty string
            // becomes present and will be written.
            set { if (value == (_attr == null)) _attr = value ? this.attr : (string)null; }
        }
        private bool ShouldSerializeattr() { return attrSpecified; }
        private void Resetattr() { attrSpecified = false; }

        /// <summary>
        /// Float members follow the same nullable pattern as the uint ones, with 0f as the absent
        /// reading.
        /// </summary>
        private float? _expRate;
        /// <summary>
        /// FixedSize writes the float as four little-endian bytes (protobuf fixed32) whatever its
        /// value, so 0f and 1.5f cost the same space.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"expRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float expRate
        {
            // An absent expRate reads 0f; expRateSpecified is the only way to tell that apart from
            // a stored 0f.
            get { return _expRate ?? default(float); }
            set { _expRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expRateSpecified
        {
            get { return _expRate != null; }
            // Setting true while absent stores 0f as a present value, so tag 8 is then written
            // with four zero bytes.
            set { if (value == (_expRate == null)) _expRate = value ? this.expRate : (float?)null; }
        }
        private bool ShouldSerializeexpRate() { return expRateSpecified; }
        private void ResetexpRate() { expRateSpecified = false; }

        /// <summary>
        /// Tag 9, encoded as a fixed32 float like expRate.
        /// </summary>
        private float? _petExpRate;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"petExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float petExpRate
        {
            get { return _petExpRate ?? default(float); }
            set { _petExpRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool petExpRateSpecified
        {
            get { return _petExpRate != null; }
            set { if (value == (_petExpRate == null)) _petExpRate = value ? this.petExpRate : (float?)null; }
        }
        private bool ShouldSerializepetExpRate() { return petExpRateSpecified; }
        private void ResetpetExpRate() { petExpRateSpecified = false; }

        /// <summary>
        /// Tag 10, also a fixed32 float with 0f as the absent reading.
        /// </summary>
        private float? _skillExpRate;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"skillExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float skillExpRate
        {
            get { return _skillExpRate ?? default(float); }
            set { _skillExpRate = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillExpRateSpecified
        {
            get { return _skillExpRate != null; }
            set { if (value == (_skillExpRate == null)) _skillExpRate = value ? this.skillExpRate : (float?)null; }
        }
        private bool ShouldSerializeskillExpRate() { return skillExpRateSpecified; }
        private void ResetskillExpRate() { skillExpRateSpecified = false; }

        /// <summary>
        /// String under tag 11. The class stores the text exactly as given and does no parsing of
        /// it.
        /// </summary>
        private string _extraTimesFree;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"extraTimesFree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string extraTimesFree
        {
            // Absent reads as "", the same as an explicitly stored empty string.
            get { return _extraTimesFree ?? ""; }
            set { _extraTimesFree = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extraTimesFreeSpecified
        {
            get { return _extraTimesFree != null; }
            set { if (value == (_extraTimesFree == null)) _extraTimesFree = value ? this.extraTimesFree : (string)null; }
        }
        private bool ShouldSerializeextraTimesFree() { return extraTimesFreeSpecified; }
        private void ResetextraTimesFree() { extraTimesFreeSpecified = false; }

        /// <summary>
        /// String under tag 12, with the same absent-versus-empty rules as extraTimesFree.
        /// </summary>
        private string _extraTimesPay;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"extraTimesPay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string extraTimesPay
        {
            get { return _extraTimesPay ?? ""; }
            set { _extraTimesPay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool extraTimesPaySpecified
        {
            get { return _extraTimesPay != null; }
            set { if (value == (_extraTimesPay == null)) _extraTimesPay = value ? this.extraTimesPay : (string)null; }
        }
        private bool ShouldSerializeextraTimesPay() { return extraTimesPaySpecified; }
        private void ResetextraTimesPay() { extraTimesPaySpecified = false; }

        /// <summary>
        /// Tag 13, a fixed32 float. Absent reads 0f.
        /// </summary>
        private float? _equipStrDiscount;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"equipStrDiscount", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float equipStrDiscount
        {
            get { return _equipStrDiscount ?? default(float); }
            set { _equipStrDiscount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool equipStrDiscountSpecified
        {
            get { return _equipStrDiscount != null; }
            set { if (value == (_equipStrDiscount == null)) _equipStrDiscount = value ? this.equipStrDiscount : (float?)null; }
        }
        private bool ShouldSerializeequipStrDiscount() { return equipStrDiscountSpecified; }
        private void ResetequipStrDiscount() { equipStrDiscountSpecified = false; }

        /// <summary>
        /// Tag 14, a fixed32 float handled like equipStrDiscount.
        /// </summary>
        private float? _auctionTax;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"auctionTax", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float auctionTax
        {
            get { return _auctionTax ?? default(float); }
            set { _auctionTax = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool auctionTaxSpecified
        {
            get { return _auctionTax != null; }
            set { if (value == (_auctionTax == null)) _auctionTax = value ? this.auctionTax : (float?)null; }
        }
        private bool ShouldSerializeauctionTax() { return auctionTaxSpecified; }
        private void ResetauctionTax() { auctionTaxSpecified = false; }

        /// <summary>
        /// Tag 15 is declared as a float with FixedSize encoding, so whole numbers stored here
        /// still occupy four bytes.
        /// </summary>
        private float? _shopGem;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"shopGem", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float shopGem
        {
            get { return _shopGem ?? default(float); }
            set { _shopGem = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool shopGemSpecified
        {
            get { return _shopGem != null; }
            set { if (value == (_shopGem == null)) _shopGem = value ? this.shopGem : (float?)null; }
        }
        private bool ShouldSerializeshopGem() { return shopGemSpecified; }
        private void ResetshopGem() { shopGemSpecified = false; }

        /// <summary>
        /// String under tag 16. Assigning null clears it, and assigning "" makes it present but
        /// empty.
        /// </summary>
        private string _bossHome;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"bossHome", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bossHome
        {
            get { return _bossHome ?? ""; }
            set { _bossHome = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossHomeSpecified
        {
            get { return _bossHome != null; }
            set { if (value == (_bossHome == null)) _bossHome = value ? this.bossHome : (string)null; }
        }
        private bool ShouldSerializebossHome() { return bossHomeSpecified; }
        private void ResetbossHome() { bossHomeSpecified = false; }

        /// <summary>
        /// Tag 17 returns to the varint uint pattern used by giftBox and the price members.
        /// </summary>
        private uint? _gemHole;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"gemHole", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint gemHole
        {
            // An absent gemHole reads 0, the same as a stored 0; check gemHoleSpecified when the
            // difference matters.
            get { return _gemHole ?? default(uint); }
            set { _gemHole = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool gemHoleSpecified
        {
            get { return _gemHole != null; }
            set { if (value == (_gemHole == null)) _gemHole = value ? this.gemHole : (uint?)null; }
        }
        private bool ShouldSerializegemHole() { return gemHoleSpecified; }
        private void ResetgemHole() { gemHoleSpecified = false; }

        /// <summary>
        /// Tag 18, varint uint. Large values are valid up to uint.MaxValue, which takes five varint
        /// bytes.
        /// </summary>
        private uint? _vipInvest;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"vipInvest", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint vipInvest
        {
            get { return _vipInvest ?? default(uint); }
            set { _vipInvest = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vipInvestSpecified
        {
            get { return _vipInvest != null; }
            set { if (value == (_vipInvest == null)) _vipInvest = value ? this.vipInvest : (uint?)null; }
        }
        private bool ShouldSerializevipInvest() { return vipInvestSpecified; }
        private void ResetvipInvest() { vipInvestSpecified = false; }

        /// <summary>
        /// Tag 19, varint uint with the same presence rules.
        /// </summary>
        private uint? _delivery;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"delivery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint delivery
        {
            get { return _delivery ?? default(uint); }
            set { _delivery = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool deliverySpecified
        {
            get { return _delivery != null; }
            set { if (value == (_delivery == null)) _delivery = value ? this.delivery : (uint?)null; }
        }
        private bool ShouldSerializedelivery() { return deliverySpecified; }
        private void Resetdelivery() { deliverySpecified = false; }

        /// <summary>
        /// Tag 20, varint uint. Absent reads 0.
        /// </summary>
        private uint? _autoGuildTask;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"autoGuildTask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint autoGuildTask
        {
            get { return _autoGuildTask ?? default(uint); }
            set { _autoGuildTask = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool autoGuildTaskSpecified
        {
            get { return _autoGuildTask != null; }
            set { if (value == (_autoGuildTask == null)) _autoGuildTask = value ? this.autoGuildTask : (uint?)null; }
        }
        private bool ShouldSerializeautoGuildTask() { return autoGuildTaskSpecified; }
        private void ResetautoGuildTask() { autoGuildTaskSpecified = false; }

        /// <summary>
        /// Tag 21, varint uint.
        /// </summary>
        private uint? _assistant;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"assistant", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint assistant
        {
            get { return _assistant ?? default(uint); }
            set { _assistant = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool assistantSpecified
        {
            get { return _assistant != null; }
            set { if (value == (_assistant == null)) _assistant = value ? this.assistant : (uint?)null; }
        }
        private bool ShouldSerializeassistant() { return assistantSpecified; }
        private void Resetassistant() { assistantSpecified = false; }

        /// <summary>
        /// Tag 22, varint uint.
        /// </summary>
        private uint? _ring;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"ring", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint ring
        {
            get { return _ring ?? default(uint); }
            set { _ring = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ringSpecified
        {
            get { return _ring != null; }
            set { if (value == (_ring == null)) _ring = value ? this.ring : (uint?)null; }
        }
        private bool ShouldSerializering() { return ringSpecified; }
        private void Resetring() { ringSpecified = false; }

        /// <summary>
        /// String under tag 23, the last string member of the record.
        /// </summary>
        private string _vipRight;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"vipRight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string vipRight
        {
            get { return _vipRight ?? ""; }
            set { _vipRight = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool vipRightSpecified
        {
            get { return _vipRight != null; }
            set { if (value == (_vipRight == null)) _vipRight = value ? this.vipRight : (string)null; }
        }
        private bool ShouldSerializevipRight() { return vipRightSpecified; }
        private void ResetvipRight() { vipRightSpecified = false; }

        /// <summary>
        /// Tags 24 through 31 are all optional varint uints that repeat the giftBox pattern; this
        /// is tag 24.
        /// </summary>
        private uint? _pic;
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"pic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pic
        {
            get { return _pic ?? default(uint); }
            set { _pic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool picSpecified
        {
            get { return _pic != null; }
            set { if (value == (_pic == null)) _pic = value ? this.pic : (uint?)null; }
        }
        private bool ShouldSerializepic() { return picSpecified; }
        private void Resetpic() { picSpecified = false; }

        /// <summary>
        /// Tag 25.
        /// </summary>
        private uint? _pokedex;
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"pokedex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pokedex
        {
            get { return _pokedex ?? default(uint); }
            set { _pokedex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pokedexSpecified
        {
            get { return _pokedex != null; }
            set { if (value == (_pokedex == null)) _pokedex = value ? this.pokedex : (uint?)null; }
        }
        private bool ShouldSerializepokedex() { return pokedexSpecified; }
        private void Resetpokedex() { pokedexSpecified = false; }

        /// <summary>
        /// Tag 26. Absent reads 0, so a reader treating 0 as "no value" cannot tell absent from
        /// stored 0 without honorIdSpecified.
        /// </summary>
        private uint? _honorId;
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint honorId
        {
            get { return _honorId ?? default(uint); }
            set { _honorId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool honorIdSpecified
        {
            get { return _honorId != null; }
            set { if (value == (_honorId == null)) _honorId = value ? this.honorId : (uint?)null; }
        }
        private bool ShouldSerializehonorId() { return honorIdSpecified; }
        private void ResethonorId() { honorIdSpecified = false; }

        /// <summary>
        /// Tag 27.
        /// </summary>
        private uint? _rightDescPic;
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"rightDescPic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint rightDescPic
        {
            get { return _rightDescPic ?? default(uint); }
            set { _rightDescPic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rightDescPicSpecified
        {
            get { return _rightDescPic != null; }
            set { if (value == (_rightDescPic == null)) _rightDescPic = value ? this.rightDescPic : (uint?)null; }
        }
        private bool ShouldSerializerightDescPic() { return rightDescPicSpecified; }
        private void ResetrightDescPic() { rightDescPicSpecified = false; }

        /// <summary>
        /// Tag 28.
        /// </summary>
        private uint? _giftDescPic;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"giftDescPic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftDescPic
        {
            get { return _giftDescPic ?? default(uint); }
            set { _giftDescPic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool giftDescPicSpecified
        {
            get { return _giftDescPic != null; }
            set { if (value == (_giftDescPic == null)) _giftDescPic = value ? this.giftDescPic : (uint?)null; }
        }
        private bool ShouldSerializegiftDescPic() { return giftDescPicSpecified; }
        private void ResetgiftDescPic() { giftDescPicSpecified = false; }

        /// <summary>
        /// Tag 29.
        /// </summary>
        private uint? _pricePic;
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"pricePic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pricePic
        {
            get { return _pricePic ?? default(uint); }
            set { _pricePic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pricePicSpecified
        {
            get { return _pricePic != null; }
            set { if (value == (_pricePic == null)) _pricePic = value ? this.pricePic : (uint?)null; }
        }
        private bool ShouldSerializepricePic() { return pricePicSpecified; }
        private void ResetpricePic() { pricePicSpecified = false; }

        /// <summary>
        /// Tag 30.
        /// </summary>
        private uint? _giftPic;
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"giftPic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint giftPic
        {
            get { return _giftPic ?? default(uint); }
            set { _giftPic = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool giftPicSpecified
        {
            get { return _giftPic != null; }
            set { if (value == (_giftPic == null)) _giftPic = value ? this.giftPic : (uint?)null; }
        }
        private bool ShouldSerializegiftPic() { return giftPicSpecified; }
        private void ResetgiftPic() { giftPicSpecified = false; }

        /// <summary>
        /// Tag 31, the highest tag this contract declares; anything above it on the wire goes to
        /// the extension store.
        /// </summary>
        private uint? _noticeId;
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint noticeId
        {
            get { return _noticeId ?? default(uint); }
            set { _noticeId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool noticeIdSpecified
        {
            get { return _noticeId != null; }
            set { if (value == (_noticeId == null)) _noticeId = value ? this.noticeId : (uint?)null; }
        }
        private bool ShouldSerializenoticeId() { return noticeIdSpecified; }
        private void ResetnoticeId() { noticeIdSpecified = false; }
        /// <summary>
        /// Holds fields read under tags this contract does not declare. It stays null until
        /// protobuf-net requests it with createIfMissing set to true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The explicit interface implementation makes this reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject creates the store through the ref parameter
        /// when asked to and otherwise returns what is already there, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"VipLvlECont_Assemble")]
    public partial class VipLvlECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once with the instance and never replaced, so any reference a caller holds stays
        /// valid. A new wrapper starts with an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VipLvlECont> _vipLvlEContList = new global::System.Collections.Generic.List<VipLvlECont>();
        /// <summary>
        /// Repeated field 1: each element is written as its own length-delimited VipLvlECont
        /// message under the same tag, in list order. An empty list writes nothing. Every element
        /// must carry its three required members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"vipLvlEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VipLvlECont> vipLvlEContList
        {
            // There is no setter, so protobuf-net fills this list by adding to it during
            // deserialization. Reading into an instance that already holds entries appends after
            // them rather than replacing them.
            get { return _vipLvlEContList; }
        }

        /// <summary>
        /// Unknown-field store for the wrapper itself, separate from the stores inside each listed
        /// record.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy creation as in VipLvlECont; fields the wrapper does not declare are kept here
        /// and written back on the next serialization.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
