using System.Xml.Serialization;
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
    /// <summary>
    /// Wrapper message whose only member is a repeated field 1 of RuneUnlockECont rows; a stream
    /// with no rows decodes to an empty list, not null.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneUnlockECont_Assemble")]
    public class RuneUnlockECont_Assemble : IExtensible
    {
        /// <summary>
        /// Created lazily by Extensible.GetExtensionObject and used by protobuf-net to store fields
        /// in the stream that this contract does not declare, so they can be written back out.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Readonly and created here, so the list is never null and cannot be swapped; because the
        /// property has no setter, protobuf-net adds decoded items to this same instance, and
        /// deserializing into an object that already holds rows appends to them.
        /// </summary>
        private readonly List<RuneUnlockECont> _runeUnlockEContList = new List<RuneUnlockECont>();
        /// <summary>
        /// Each list element is written as its own length-delimited entry under tag 1; an empty
        /// list writes nothing.
        /// </summary>
        [ProtoMember(1, Name = @"runeUnlockEContList", DataFormat =  DataFormat.Default)]
        public List<RuneUnlockECont> runeUnlockEContList {
            get { return _runeUnlockEContList; }
        }

        /// <summary>
        /// Explicit IExtensible implementation: the ref lets the helper create and store the
        /// extension object on first use when createIfMissing is true, and leave the field null
        /// otherwise.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// One row of lottery settings: four required numbers plus four optional pool numbers whose
    /// presence is tracked separately from their value.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneLotteryECont")]
    public class RuneLotteryECont : IExtensible
    {
        /// <summary>
        /// Required fields use plain uint backing fields, so an unset one reads as 0 and is still
        /// written as 0.
        /// </summary>
        private uint _id;
        private uint _itemId;
        private uint _prop;
        private uint _openCondition;
        /// <summary>
        /// Nullable backing fields: null means the field is absent from the message, which differs
        /// from an explicit 0.
        /// </summary>
        private uint? _firstPool;
        private uint? _freePool;
        private uint? _onePool;
        private uint? _tenPool;
        /// <summary>
        /// IsRequired makes the serializer write this field even when it is 0; TwosComplement on a
        /// uint gives a plain varint, so 1 takes one byte and 300 takes two.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat =  DataFormat.TwosComplement)]
        public uint id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        [ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat =  DataFormat.TwosComplement)]
        public uint itemId {
            get {
                return _itemId;
            }
            set {
                _itemId = value;
            }
        }
        
        [ProtoMember(3, IsRequired = true, Name = @"prop", DataFormat =  DataFormat.TwosComplement)]
        public uint prop {
            get {
                return _prop;
            }
            set {
                _prop = value;
            }
        }
        
        [ProtoMember(4, IsRequired = true, Name = @"openCondition", DataFormat =  DataFormat.TwosComplement)]
        public uint openCondition {
            get {
                return _openCondition;
            }
            set {
                _openCondition = value;
            }
        }
        
        /// <summary>
        /// Getter folds absence into 0, so read firstPoolSpecified to tell an unset pool from a
        /// pool set to 0; assigning any value, 0 included, marks the field present.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"firstPool", DataFormat =  DataFormat.TwosComplement)]
        public uint firstPool {
            get {
                return _firstPool ?? default(uint);
            }
            set {
                _firstPool = value;
            }
        }
        /// <summary>
        /// Reports presence; XmlIgnore keeps it out of XML output as data, and Browsable(false)
        /// hides it from property grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool firstPoolSpecified {
            get {
                return _firstPool != null;
            }
            set {
                // Acts only when the requested state differs from the current one. Example: with
                // _firstPool null, setting true gives true == true, so the field becomes present
                // holding 0 from the getter; setting false on a field holding 7 clears it to null;
                // setting true on 7 changes nothing, so the value is never reset.
                if (value == (_firstPool == null)) {
                    _firstPool = value ? this.firstPool : (uint?) null;
                }
            }
        }
        /// <summary>
        /// protobuf-net calls this to decide whether to write field 5, so an absent pool adds no
        /// bytes to the output.
        /// </summary>
        private bool ShouldSerializefirstPool() {
            return firstPoolSpecified;
        }
        /// <summary>
        /// Component-model reset hook; clearing presence returns the property to its absent state,
        /// whose getter yields 0.
        /// </summary>
        private void ResetfirstPool() {
            firstPoolSpecified = false;
        }
        
        /// <summary>
        /// Same optional pattern as firstPool, on tag 6.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"freePool", DataFormat =  DataFormat.TwosComplement)]
        public uint freePool {
            get {
                return _freePool ?? default(uint);
            }
            set {
                _freePool = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool freePoolSpecified {
            get {
                return _freePool != null;
            }
            set {
                // Clears _freePool only when it is present and false is requested; a true request
                // on an absent field stores 0 and marks it present.
                if (value == (_freePool == null)) {
                    _freePool = value ? this.freePool : (uint?) null;
                }
            }
        }
        private bool ShouldSerializefreePool() {
            return freePoolSpecified;
        }
        private void ResetfreePool() {
            freePoolSpecified = false;
        }
        
        /// <summary>
        /// Optional pool on tag 7; absence and 0 both read back as 0 through this getter.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"onePool", DataFormat =  DataFormat.TwosComplement)]
        public uint onePool {
            get {
                return _onePool ?? default(uint);
            }
            set {
                _onePool = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool onePoolSpecified {
            get {
                return _onePool != null;
            }
            set {
                // Flipping presence to true never overwrites an existing value because the
                // equality test fails when _onePool is already non-null.
                if (value == (_onePool == null)) {
                    _onePool = value ? this.onePool : (uint?) null;
                }
            }
        }
        private bool ShouldSerializeonePool() {
            return onePoolSpecified;
        }
        private void ResetonePool() {
            onePoolSpecified = false;
        }
        
        /// <summary>
        /// Optional pool on tag 8, the last declared field of this message.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"tenPool", DataFormat =  DataFormat.TwosComplement)]
        public uint tenPool {
            get {
                return _tenPool ?? default(uint);
            }
            set {
                _tenPool = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool tenPoolSpecified {
            get {
                return _tenPool != null;
            }
            set {
                // Turning presence off discards the stored number; turning it back on afterwards
                // restores 0, not the earlier value.
                if (value == (_tenPool == null)) {
                    _tenPool = value ? this.tenPool : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetenPool() {
            return tenPoolSpecified;
        }
        private void ResettenPool() {
            tenPoolSpecified = false;
        }

        /// <summary>
        /// Holds unknown fields for this row, so a stream carrying extra tags survives a read and
        /// write cycle.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }




    /// <summary>
    /// Wrapper for a list of RuneLotteryECont rows under repeated tag 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneLotteryECont_Assemble")]
    public class RuneLotteryECont_Assemble : IExtensible {
        private IExtension extensionObject;
        /// <summary>
        /// Never null and never replaced; decoding appends each row here in stream order.
        /// </summary>
        private readonly List<RuneLotteryECont> _runeLotteryEContList = new List<RuneLotteryECont>();
        [ProtoMember(1, Name = @"runeLotteryEContList", DataFormat =  DataFormat.Default)]
        public List<RuneLotteryECont> runeLotteryEContList {
            get { return _runeLotteryEContList; }
        }

        /// <summary>
        /// Same lazily created extension store as the other wrappers.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }





    /// <summary>
    /// One row of per-floor rewards: a required floor number, seven optional strings on tags 2 to
    /// 8, and seven optional numbers on tags 9 to 15. With field numbers capped at 15, every field
    /// key fits in one byte: item7 is (8 &lt;&lt; 3) | 2 = 66 and type7 is (15 &lt;&lt; 3) | 0 =
    /// 120.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneFloorRewardECont")]
    public class RuneFloorRewardECont : IExtensible
    {
        /// <summary>
        /// Required field, so it is written even when 0.
        /// </summary>
        private uint _floor;
        /// <summary>
        /// String fields use null as the absent marker; the getters never return null.
        /// </summary>
        private string _item1;
        private string _item2;
        private string _item3;
        private string _item4;
        private string _item5;
        private string _item6;
        private string _item7;
        /// <summary>
        /// Numeric optional fields follow the same nullable pattern as the lottery pools.
        /// </summary>
        private uint? _type1;
        private uint? _type2;
        private uint? _type3;
        private uint? _type4;
        private uint? _type5;
        private uint? _type6;
        private uint? _type7;
        /// <summary>
        /// Tag 1, the only field this message marks as required.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"floor", DataFormat =  DataFormat.TwosComplement)]
        public uint floor {
            get {
                return _floor;
            }
            set {
                _floor = value;
            }
        }


        
        /// <summary>
        /// Strings use the default format: a length prefix followed by UTF-8 bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"item1", DataFormat =  DataFormat.Default)]
        public string item1 {
            get {
                // Returns an empty string when absent, so "" from the getter does not prove the
                // field was set; use item1Specified for that.
                return _item1 ?? "";
            }
            set {
                _item1 = value;
            }
        }
        /// <summary>
        /// Presence test on the backing string; assigning null through item1 makes this false,
        /// while assigning "" makes it true.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]      
        public bool item1Specified {
            get {
                return _item1 != null;
            }
            set {
                if (value == (_item1 == null)) {
                    // Turning presence on for an absent string stores "" from the getter, so an
                    // empty length-delimited field is then written.
                    _item1 = value ? this.item1 : null;
                }
            }
        }
        /// <summary>
        /// Returning false skips tag 2 entirely, which differs from writing an empty string.
        /// </summary>
        private bool ShouldSerializeitem1() {
            return item1Specified;
        }
        /// <summary>
        /// Resetting removes the string and lets the getter fall back to "".
        /// </summary>
        private void Resetitem1() {
            item1Specified = false;
        }
        
        /// <summary>
        /// Second optional string, tag 3, with the same null-means-absent rule.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"item2", DataFormat =  DataFormat.Default)]
        public string item2 {
            get {
                return _item2 ?? "";
            }
            set {
                _item2 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item2Specified {
            get {
                return _item2 != null;
            }
            set {
                if (value == (_item2 == null)) {
                    // Only switches state; a present string is kept when true is requested again.
                    _item2 = value ? this.item2 : null;
                }
            }
        }
        private bool ShouldSerializeitem2() {
            return item2Specified;
        }
        private void Resetitem2() {
            item2Specified = false;
        }
        
        /// <summary>
        /// Tag 4 string; setting it to null is the same as clearing item3Specified.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"item3", DataFormat =  DataFormat.Default)]
        public string item3 {
            get {
                return _item3 ?? "";
            }
            set {
                _item3 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item3Specified {
            get {
                return _item3 != null;
            }
            set {
                if (value == (_item3 == null)) {
                    _item3 = value ? this.item3 : null;
                }
            }
        }
        private bool ShouldSerializeitem3() {
            return item3Specified;
        }
        private void Resetitem3() {
            item3Specified = false;
        }
        
        /// <summary>
        /// Tag 5 string, same pattern.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"item4", DataFormat =  DataFormat.Default)]
        public string item4 {
            get {
                return _item4 ?? "";
            }
            set {
                _item4 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item4Specified {
            get {
                return _item4 != null;
            }
            set {
                if (value == (_item4 == null)) {
                    _item4 = value ? this.item4 : null;
                }
            }
        }
        private bool ShouldSerializeitem4() {
            return item4Specified;
        }
        private void Resetitem4() {
            item4Specified = false;
        }
        
        /// <summary>
        /// Tag 6 string, same pattern.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"item5", DataFormat =  DataFormat.Default)]
        public string item5 {
            get {
                return _item5 ?? "";
            }
            set {
                _item5 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item5Specified {
            get {
                return _item5 != null;
            }
            set {
                if (value == (_item5 == null)) {
                    _item5 = value ? this.item5 : null;
                }
            }
        }
        private bool ShouldSerializeitem5() {
            return item5Specified;
        }
        private void Resetitem5() {
            item5Specified = false;
        }
        
        /// <summary>
        /// Tag 7 string, same pattern.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"item6", DataFormat =  DataFormat.Default)]
        public string item6 {
            get {
                return _item6 ?? "";
            }
            set {
                _item6 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item6Specified {
            get {
                return _item6 != null;
            }
            set {
                if (value == (_item6 == null)) {
                    _item6 = value ? this.item6 : null;
                }
            }
        }
        private bool ShouldSerializeitem6() {
            return item6Specified;
        }
        private void Resetitem6() {
            item6Specified = false;
        }
        
        /// <summary>
        /// Tag 8 is the last string field; type fields start at tag 9.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"item7", DataFormat =  DataFormat.Default)]
        public string item7 {
            get {
                return _item7 ?? "";
            }
            set {
                _item7 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool item7Specified {
            get {
                return _item7 != null;
            }
            set {
                if (value == (_item7 == null)) {
                    _item7 = value ? this.item7 : null;
                }
            }
        }
        /// <summary>
        /// Presence of item7 alone decides whether tag 8 is written.
        /// </summary>
        private bool ShouldSerializeitem7() {
            return item7Specified;
        }
        private void Resetitem7() {
            item7Specified = false;
        }
        
        /// <summary>
        /// Optional number on tag 9, written as a varint; an absent value reads as 0.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"type1", DataFormat =  DataFormat.TwosComplement)]
        public uint type1 {
            get {
                return _type1 ?? default(uint);
            }
            set {
                _type1 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type1Specified {
            get {
                return _type1 != null;
            }
            set {
                // A true request on an absent value stores 0 and marks it present; a false request
                // on a present value clears it.
                if (value == (_type1 == null)) {
                    _type1 = value ? this.type1 : (uint?) null;
                }
            }
        }
        /// <summary>
        /// Skips tag 9 when type1 was never set or has been reset.
        /// </summary>
        private bool ShouldSerializetype1() {
            return type1Specified;
        }
        private void Resettype1() {
            type1Specified = false;
        }
        
        /// <summary>
        /// Tag 10 number, same nullable pattern.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"type2", DataFormat =  DataFormat.TwosComplement)]
        public uint type2 {
            get {
                return _type2 ?? default(uint);
            }
            set {
                _type2 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type2Specified {
            get {
                return _type2 != null;
            }
            set {
                if (value == (_type2 == null)) {
                    _type2 = value ? this.type2 : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetype2() {
            return type2Specified;
        }
        private void Resettype2() {
            type2Specified = false;
        }
        
        /// <summary>
        /// Tag 11 number, same nullable pattern.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"type3", DataFormat =  DataFormat.TwosComplement)]
        public uint type3 {
            get {
                return _type3 ?? default(uint);
            }
            set {
                _type3 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type3Specified {
            get {
                return _type3 != null;
            }
            set {
                if (value == (_type3 == null)) {
                    _type3 = value ? this.type3 : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetype3() {
            return type3Specified;
        }
        private void Resettype3() {
            type3Specified = false;
        }
        
        /// <summary>
        /// Tag 12 number, same nullable pattern.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"type4", DataFormat =  DataFormat.TwosComplement)]
        public uint type4 {
            get {
                return _type4 ?? default(uint);
            }
            set {
                _type4 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type4Specified {
            get {
                return _type4 != null;
            }
            set {
                if (value == (_type4 == null)) {
                    _type4 = value ? this.type4 : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetype4() {
            return type4Specified;
        }
        private void Resettype4() {
            type4Specified = false;
        }
        
        /// <summary>
        /// Tag 13 number, same nullable pattern.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"type5", DataFormat =  DataFormat.TwosComplement)]
        public uint type5 {
            get {
                return _type5 ?? default(uint);
            }
            set {
                _type5 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type5Specified {
            get {
                return _type5 != null;
            }
            set {
                if (value == (_type5 == null)) {
                    _type5 = value ? this.type5 : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetype5() {
            return type5Specified;
        }
        private void Resettype5() {
            type5Specified = false;
        }
        
        /// <summary>
        /// Tag 14 number, same nullable pattern.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"type6", DataFormat =  DataFormat.TwosComplement)]
        public uint type6 {
            get {
                return _type6 ?? default(uint);
            }
            set {
                _type6 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type6Specified {
            get {
                return _type6 != null;
            }
            set {
                if (value == (_type6 == null)) {
                    _type6 = value ? this.type6 : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetype6() {
            return type6Specified;
        }
        private void Resettype6() {
            type6Specified = false;
        }
        
        /// <summary>
        /// Tag 15, the highest field number in this message and still within the one-byte key
        /// range.
        /// </summary>
        [ProtoMember(15, IsRequired = false, Name = @"type7", DataFormat =  DataFormat.TwosComplement)]
        public uint type7 {
            get {
                return _type7 ?? default(uint);
            }
            set {
                _type7 = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool type7Specified {
            get {
                return _type7 != null;
            }
            set {
                if (value == (_type7 == null)) {
                    // Presence toggling leaves an existing type7 value untouched when true is
                    // requested.
                    _type7 = value ? this.type7 : (uint?) null;
                }
            }
        }
        /// <summary>
        /// Absent type7 adds no bytes; present type7 with value 0 writes a two-byte entry (key 120,
        /// then varint 0).
        /// </summary>
        private bool ShouldSerializetype7() {
            return type7Specified;
        }
        private void Resettype7() {
            type7Specified = false;
        }

        /// <summary>
        /// Holds any tags beyond those declared here that appear in the stream.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }




    /// <summary>
    /// Wrapper for a list of RuneFloorRewardECont rows under repeated tag 1.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneFloorRewardECont_Assemble")]
    public class RuneFloorRewardECont_Assemble : IExtensible {
        private IExtension extensionObject;
        /// <summary>
        /// Readonly list filled by appending, so reusing a wrapper instance for a second decode
        /// accumulates rows.
        /// </summary>
        private readonly List<RuneFloorRewardECont> _runeFloorRewardEContList = new List<RuneFloorRewardECont>();
        [ProtoMember(1, Name = @"runeFloorRewardEContList", DataFormat =  DataFormat.Default)]
        public List<RuneFloorRewardECont> runeFloorRewardEContList {
            get { return _runeFloorRewardEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }




    /// <summary>
    /// One tower row: a required id plus ten optional fields, eight numeric and two strings, each
    /// absent until assigned.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"RuneTowerECont")]
    public class RuneTowerECont : IExtensible
    {
        /// <summary>
        /// The only required field of this row, written even when 0.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Nullable backing fields distinguish an unset tower, floor or other number from one set
        /// to 0.
        /// </summary>
        private uint? _tower;
        private uint? _floor;
        private uint? _name;
        private uint? _dup;
        private uint? _passReward;
        /// <summary>
        /// String fields here use null for absence; getters turn it into "".
        /// </summary>
        private string _dailyReward;
        private uint? _bossId;
        private string _unlockContent;
        private uint? _unlockTitle;
        private uint? _unlockTips;
        /// <summary>
        /// Tag 1, always serialized.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat =  DataFormat.TwosComplement)]
        public uint id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }

        
        /// <summary>
        /// Optional number on tag 2; reading it when absent gives 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"tower", DataFormat =  DataFormat.TwosComplement)]
        public uint tower {
            get {
                return _tower ?? default(uint);
            }
            set {
                _tower = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool towerSpecified {
            get {
                return _tower != null;
            }
            set {
                // Changes only presence: an absent tower becomes present with 0, a present one
                // becomes null on false.
                if (value == (_tower == null)) {
                    _tower = value ? this.tower : (uint?) null;
                }
            }
        }
        private bool ShouldSerializetower() {
            return towerSpecified;
        }
        private void Resettower() {
            towerSpecified = false;
        }
        
        /// <summary>
        /// Tag 3 here is independent of the required floor field of RuneFloorRewardECont; in this
        /// message it is optional.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"floor", DataFormat =  DataFormat.TwosComplement)]
        public uint floor {
            get {
                return _floor ?? default(uint);
            }
            set {
                _floor = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool floorSpecified {
            get {
                return _floor != null;
            }
            set {
                if (value == (_floor == null)) {
                    _floor = value ? this.floor : (uint?) null;
                }
            }
        }
        private bool ShouldSerializefloor() {
            return floorSpecified;
        }
        private void Resetfloor() {
            floorSpecified = false;
        }
        
        /// <summary>
        /// Despite holding a number, name follows the numeric optional pattern on tag 4.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"name", DataFormat =  DataFormat.TwosComplement)]
        public uint name {
            get {
                return _name ?? default(uint);
            }
            set {
                _name = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool nameSpecified {
            get {
                return _name != null;
            }
            set {
                if (value == (_name == null)) {
                    _name = value ? this.name : (uint?) null;
                }
            }
        }
        private bool ShouldSerializename() {
            return nameSpecified;
        }
        private void Resetname() {
            nameSpecified = false;
        }
        
        /// <summary>
        /// Tag 5 number, same nullable pattern.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"dup", DataFormat =  DataFormat.TwosComplement)]
        public uint dup {
            get {
                return _dup ?? default(uint);
            }
            set {
                _dup = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool dupSpecified {
            get {
                return _dup != null;
            }
            set {
                if (value == (_dup == null)) {
                    _dup = value ? this.dup : (uint?) null;
                }
            }
        }
        private bool ShouldSerializedup() {
            return dupSpecified;
        }
        private void Resetdup() {
            dupSpecified = false;
        }
        
        /// <summary>
        /// Tag 6 number, same nullable pattern.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"passReward", DataFormat =  DataFormat.TwosComplement)]
        public uint passReward {
            get {
                return _passReward ?? default(uint);
            }
            set {
                _passReward = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool passRewardSpecified {
            get {
                return _passReward != null;
            }
            set {
                if (value == (_passReward == null)) {
                    _passReward = value ? this.passReward : (uint?) null;
                }
            }
        }
        private bool ShouldSerializepassReward() {
            return passRewardSpecified;
        }
        private void ResetpassReward() {
            passRewardSpecified = false;
        }
        
        /// <summary>
        /// Optional string on tag 7; "" from the getter may mean absent or set to empty.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"dailyReward", DataFormat =  DataFormat.Default)]
        public string dailyReward {
            get {
                return _dailyReward ?? "";
            }
            set {
                _dailyReward = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool dailyRewardSpecified {
            get {
                return _dailyReward != null;
            }
            set {
                if (value == (_dailyReward == null)) {
                    // Turning presence on for an absent dailyReward stores "", which is then
                    // written as a zero-length field.
                    _dailyReward = value ? this.dailyReward : null;
                }
            }
        }
        private bool ShouldSerializedailyReward() {
            return dailyRewardSpecified;
        }
        private void ResetdailyReward() {
            dailyRewardSpecified = false;
        }
        
        /// <summary>
        /// Tag 8 number, same nullable pattern.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"bossId", DataFormat =  DataFormat.TwosComplement)]
        public uint bossId {
            get {
                return _bossId ?? default(uint);
            }
            set {
                _bossId = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool bossIdSpecified {
            get {
                return _bossId != null;
            }
            set {
                if (value == (_bossId == null)) {
                    _bossId = value ? this.bossId : (uint?) null;
                }
            }
        }
        private bool ShouldSerializebossId() {
            return bossIdSpecified;
        }
        private void ResetbossId() {
            bossIdSpecified = false;
        }
        
        /// <summary>
        /// Optional string on tag 9, same null-means-absent rule as dailyReward.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name = @"unlockContent", DataFormat =  DataFormat.Default)]
        public string unlockContent {
            get {
                return _unlockContent ?? "";
            }
            set {
                _unlockContent = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]      
        public bool unlockContentSpecified {
            get {
                return _unlockContent != null;
            }
            set {
                if (value == (_unlockContent == null)) {
                    // A false request drops the stored text; a true request afterwards restores
                    // only "".
                    _unlockContent = value ? this.unlockContent : null;
                }
            }
        }
        private bool ShouldSerializeunlockContent() {
            return unlockContentSpecified;
        }
        private void ResetunlockContent() {
            unlockContentSpecified = false;
        }
        
        /// <summary>
        /// Tag 10 number, same nullable pattern.
        /// </summary>
        [ProtoMember(10, IsRequired = false, Name = @"unlockTitle", DataFormat =  DataFormat.TwosComplement)]
        public uint unlockTitle {
            get {
                return _unlockTitle ?? default(uint);
            }
            set {
                _unlockTitle = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unlockTitleSpecified {
            get {
                return _unlockTitle != null;
            }
            set {
                if (value == (_unlockTitle == null)) {
                    _unlockTitle = value ? this.unlockTitle : (uint?) null;
                }
            }
        }
        private bool ShouldSerializeunlockTitle() {
            return unlockTitleSpecified;
        }
        private void ResetunlockTitle() {
            unlockTitleSpecified = false;
        }
        
        /// <summary>
        /// Tag 11 number, the last declared field of this message.
        /// </summary>
        [ProtoMember(11, IsRequired = false, Name = @"unlockTips", DataFormat =  DataFormat.TwosComplement)]
        public uint unlockTips {
            get {
                return _unlockTips ?? default(uint);
            }
            set {
                _unlockTips = value;
            }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool unlockTipsSpecified {
            get {
                return _unlockTips != null;
            }
            set {
                // Presence toggling follows the same rule as the other optional numbers, so an
                // existing unlockTips value is kept on a true request.
                if (value == (_unlockTips == null)) {
                    _unlockTips = value ? this.unlockTips : (uint?) null;
                }
            }
        }
        private bool ShouldSerializeunlockTips() {
            return unlockTipsSpecified;
        }
        private void ResetunlockTips() {
            unlockTipsSpecified = false;
        }

        /// <summary>
        /// Stores undeclared tags from the stream for this tower row.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
