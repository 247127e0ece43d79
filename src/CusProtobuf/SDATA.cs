/*
 * Defines protobuf-net message contracts for tables of records. Each _Assemble class wraps one
 * repeated field 1 that holds a list of records, so a whole table is read or written in one call.
 * Each shown record type has a required uint id at field 1 and optional fields stored in nullable
 * backing fields, so "absent" and "sent as zero or empty" stay distinct. On writing, protobuf-net
 * calls the private ShouldSerialize methods to skip absent fields. On reading, it assigns only the
 * fields present in the stream and appends list items through the get-only list properties. Every
 * class keeps its own extension store for field numbers it does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    /// <summary>
    /// Wraps a list of MaxECont so the whole list travels as one message; Serializable also marks
    /// it for .NET runtime serialization.
    /// </summary>
    [Serializable, ProtoContract(Name = @"MaxECont_Assemble")]
    public class MaxECont_Assemble : IExtensible
    {
        /// <summary>
        /// Created once and readonly, so the list is never null and an empty message yields an
        /// empty list; protobuf-net fills it through the getter by adding items, so merging into an
        /// existing instance appends rather than replaces.
        /// </summary>
        private readonly System.Collections.Generic.List<MaxECont> _maxEContList = new System.Collections.Generic.List<MaxECont>{};
        /// <summary>
        /// Repeated field 1: each element is written as its own length-delimited entry with tag 1,
        /// and Default is the normal nested-message encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"maxEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<MaxECont> maxEContList
        {
            get { return _maxEContList; }
        }

        /// <summary>
        /// Holds fields read from the stream whose numbers this contract does not declare, so they
        /// survive a read-then-write round trip; it stays null until protobuf-net asks for it.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Delegates to the library helper, which allocates the store only when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One record with a required id and six optional uint fields numbered 2 to 7 in declaration
    /// order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FowingLightECont")]
    public class FowingLightECont : IExtensible
    {
        /// <summary>
        /// Plain uint rather than uint?, because id has no absent state.
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write id even when it is 0; TwosComplement on a uint is
        /// the ordinary varint, so 300 takes two bytes and 5 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// null means the field was not in the input and will not be written.
        /// </summary>
        private uint? _spiritName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"spiritName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint spiritName
        {
            // Reads as 0 when absent, so code that must tell 0 from missing has to check
            // spiritNameSpecified instead.
            get { return _spiritName ?? default(uint); }
            // Any assignment, including 0, makes the field present and therefore written.
            set { _spiritName = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and property grids, because it is bookkeeping over _spiritName
        /// rather than data of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool spiritNameSpecified
        {
            get { return _spiritName != null; }
            // Acts only when the requested state differs from the current one. True on an absent
            // field stores the getter's 0, so the field becomes present as 0. False on a present
            // field clears it to null. True on a field already holding 7 leaves 7.
            set { if (value == (_spiritName == null))_spiritName = value ? spiritName : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net finds this ShouldSerialize{member} method by naming convention, even though
        /// it is private, and skips field 2 when it returns false.
        /// </summary>
        private bool ShouldSerializespiritName() => spiritNameSpecified;
        /// <summary>
        /// Matching Reset{member} hook that returns the member to the absent state.
        /// </summary>
        private void ResetspiritName() => spiritNameSpecified = false;

        /// <summary>
        /// Field 3, with the same absent/present handling as spiritName.
        /// </summary>
        private uint? _unlockFloor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unlockFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_unlockFloor == null))_unlockFloor = value ? unlockFloor : (uint?)null; }
        }
        private bool ShouldSerializeunlockFloor() => unlockFloorSpecified;
        private void ResetunlockFloor() => unlockFloorSpecified = false;

        /// <summary>
        /// Fields 4 to 7 are independent optional uints, so a message may carry only valueR and
        /// valueA while valueG and valueB read as 0.
        /// </summary>
        private uint? _valueR;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"valueR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint valueR
        {
            get { return _valueR ?? default(uint); }
            set { _valueR = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueRSpecified
        {
            get { return _valueR != null; }
            // Clearing valueR does not touch the other three channels.
            set { if (value == (_valueR == null))_valueR = value ? valueR : (uint?)null; }
        }
        private bool ShouldSerializevalueR() => valueRSpecified;
        private void ResetvalueR() => valueRSpecified = false;

        private uint? _valueG;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"valueG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint valueG
        {
            get { return _valueG ?? default(uint); }
            set { _valueG = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueGSpecified
        {
            get { return _valueG != null; }
            set { if (value == (_valueG == null))_valueG = value ? valueG : (uint?)null; }
        }
        private bool ShouldSerializevalueG() => valueGSpecified;
        private void ResetvalueG() => valueGSpecified = false;

        private uint? _valueB;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"valueB", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint valueB
        {
            get { return _valueB ?? default(uint); }
            set { _valueB = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueBSpecified
        {
            get { return _valueB != null; }
            set { if (value == (_valueB == null))_valueB = value ? valueB : (uint?)null; }
        }
        private bool ShouldSerializevalueB() => valueBSpecified;
        private void ResetvalueB() => valueBSpecified = false;

        /// <summary>
        /// Last declared field of this record; any higher field number read from the stream goes
        /// into the extension store.
        /// </summary>
        private uint? _valueA;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"valueA", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint valueA
        {
            get { return _valueA ?? default(uint); }
            set { _valueA = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool valueASpecified
        {
            get { return _valueA != null; }
            set { if (value == (_valueA == null))_valueA = value ? valueA : (uint?)null; }
        }
        private bool ShouldSerializevalueA() => valueASpecified;
        private void ResetvalueA() => valueASpecified = false;

        /// <summary>
        /// Each record has its own store, so unknown fields are kept per record, not per list.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// List wrapper for FowingLightECont, mirroring MaxECont_Assemble.
    /// </summary>
    [Serializable, ProtoContract(Name = @"FowingLightECont_Assemble")]
    public class FowingLightECont_Assemble : IExtensible
    {
        /// <summary>
        /// No setter exists, so replacing the contents means clearing and refilling this same list.
        /// </summary>
        private readonly System.Collections.Generic.List<FowingLightECont> _fowingLightEContList = new System.Collections.Generic.List<FowingLightECont>{};
        [global::ProtoBuf.ProtoMember(1, Name = @"fowingLightEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<FowingLightECont> fowingLightEContList
        {
            get { return _fowingLightEContList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Record with a required id and eight optional uint fields numbered 2 to 9 in declaration
    /// order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritTowerECont")]
    public class SpiritTowerECont : IExtensible
    {
        private uint _id;
        /// <summary>
        /// Written even when 0, unlike every other field of this record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Absent until assigned or read; the getter reports 0 while absent.
        /// </summary>
        private uint? _tower;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint tower
        {
            get { return _tower ?? default(uint); }
            set { _tower = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool towerSpecified
        {
            get { return _tower != null; }
            // Setting towerSpecified to true on an absent field makes tower present with value 0.
            set { if (value == (_tower == null))_tower = value ? tower : (uint?)null; }
        }
        private bool ShouldSerializetower() => towerSpecified;
        private void Resettower() => towerSpecified = false;

        /// <summary>
        /// Field 3, independent of tower: a record can carry a floor with no tower.
        /// </summary>
        private uint? _floor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint floor
        {
            get { return _floor ?? default(uint); }
            set { _floor = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool floorSpecified
        {
            get { return _floor != null; }
            set { if (value == (_floor == null))_floor = value ? floor : (uint?)null; }
        }
        private bool ShouldSerializefloor() => floorSpecified;
        private void Resetfloor() => floorSpecified = false;

        private uint? _name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name ?? default(uint); }
            set { _name = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nameSpecified
        {
            get { return _name != null; }
            set { if (value == (_name == null))_name = value ? name : (uint?)null; }
        }
        private bool ShouldSerializename() => nameSpecified;
        private void Resetname() => nameSpecified = false;

        /// <summary>
        /// Field 5, handled like the other optional uints; nothing here checks it against other
        /// fields or other records.
        /// </summary>
        private uint? _dup;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"dup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dup
        {
            get { return _dup ?? default(uint); }
            set { _dup = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dupSpecified
        {
            get { return _dup != null; }
            set { if (value == (_dup == null))_dup = value ? dup : (uint?)null; }
        }
        private bool ShouldSerializedup() => dupSpecified;
        private void Resetdup() => dupSpecified = false;

        /// <summary>
        /// passReward and dailyReward are separate fields 6 and 7; one can be present while the
        /// other is absent.
        /// </summary>
        private uint? _passReward;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"passReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint passReward
        {
            get { return _passReward ?? default(uint); }
            set { _passReward = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool passRewardSpecified
        {
            get { return _passReward != null; }
            set { if (value == (_passReward == null))_passReward = value ? passReward : (uint?)null; }
        }
        private bool ShouldSerializepassReward() => passRewardSpecified;
        private void ResetpassReward() => passRewardSpecified = false;

        private uint? _dailyReward;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"dailyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint dailyReward
        {
            get { return _dailyReward ?? default(uint); }
            set { _dailyReward = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dailyRewardSpecified
        {
            get { return _dailyReward != null; }
            set { if (value == (_dailyReward == null))_dailyReward = value ? dailyReward : (uint?)null; }
        }
        private bool ShouldSerializedailyReward() => dailyRewardSpecified;
        private void ResetdailyReward() => dailyRewardSpecified = false;

        /// <summary>
        /// Field 8; 0 is a valid stored value, distinct from absent.
        /// </summary>
        private uint? _bossId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint bossId
        {
            get { return _bossId ?? default(uint); }
            set { _bossId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bossIdSpecified
        {
            get { return _bossId != null; }
            set { if (value == (_bossId == null))_bossId = value ? bossId : (uint?)null; }
        }
        private bool ShouldSerializebossId() => bossIdSpecified;
        private void ResetbossId() => bossIdSpecified = false;

        /// <summary>
        /// Field 9 has wire key (9 &lt;&lt; 3) | 0 = 72, which still fits in one byte, as do all
        /// field numbers up to 15.
        /// </summary>
        private uint? _unlockDesc;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"unlockDesc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint unlockDesc
        {
            get { return _unlockDesc ?? default(uint); }
            set { _unlockDesc = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockDescSpecified
        {
            get { return _unlockDesc != null; }
            set { if (value == (_unlockDesc == null))_unlockDesc = value ? unlockDesc : (uint?)null; }
        }
        private bool ShouldSerializeunlockDesc() => unlockDescSpecified;
        private void ResetunlockDesc() => unlockDescSpecified = false;

        /// <summary>
        /// Unknown fields of each tower record are kept here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// List wrapper for SpiritTowerECont.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritTowerECont_Assemble")]
    public class SpiritTowerECont_Assemble : IExtensible
    {
        /// <summary>
        /// Never null; an input with no field 1 entries leaves it empty.
        /// </summary>
        private readonly System.Collections.Generic.List<SpiritTowerECont> _spiritTowerEContList = new System.Collections.Generic.List<SpiritTowerECont>{};
        [global::ProtoBuf.ProtoMember(1, Name = @"spiritTowerEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SpiritTowerECont> spiritTowerEContList
        {
            get { return _spiritTowerEContList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Record with a required id, an optional string and an optional uint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritFloorRewardECont")]
    public class SpiritFloorRewardECont : IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// For strings, null means absent; no separate nullable wrapper is needed.
        /// </summary>
        private string _item1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string item1
        {
            // An absent item1 and one sent as empty both read as "", so only item1Specified tells
            // them apart.
            get { return _item1 ?? ""; }
            // Assigning null clears the field, because the setter stores it unchanged; assigning
            // "" keeps it present and writes a zero-length string.
            set { _item1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool item1Specified
        {
            get { return _item1 != null; }
            // True on an absent string stores "" from the getter, so the field is then written as
            // empty; the (string)null cast gives both branches of the conditional one type.
            set { if (value == (_item1 == null))_item1 = value ? item1 : (string)null; }
        }
        private bool ShouldSerializeitem1() => item1Specified;
        private void Resetitem1() => item1Specified = false;

        /// <summary>
        /// Field 3, a varint uint whose presence is tracked apart from item1.
        /// </summary>
        private uint? _type1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type1
        {
            get { return _type1 ?? default(uint); }
            set { _type1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool type1Specified
        {
            get { return _type1 != null; }
            set { if (value == (_type1 == null))_type1 = value ? type1 : (uint?)null; }
        }
        private bool ShouldSerializetype1() => type1Specified;
        private void Resettype1() => type1Specified = false;

        /// <summary>
        /// Per-record store for undeclared fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// List wrapper for SpiritFloorRewardECont.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritFloorRewardECont_Assemble")]
    public class SpiritFloorRewardECont_Assemble : IExtensible
    {
        /// <summary>
        /// Get-only like the other wrappers; deserializing into a reused instance adds to any
        /// records already present.
        /// </summary>
        private readonly System.Collections.Generic.List<SpiritFloorRewardECont> _spiritFloorRewardEContList = new System.Collections.Generic.List<SpiritFloorRewardECont>{};
        [global::ProtoBuf.ProtoMember(1, Name = @"spiritFloorRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SpiritFloorRewardECont> spiritFloorRewardEContList
        {
            get { return _spiritFloorRewardEContList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Record with a required id and two optional string fields.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritAttrECont")]
    public class SpiritAttrECont : IExtensible
    {
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Stored and written as raw text; nothing in this class parses or checks it.
        /// </summary>
        private string _attrs;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attrs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrs
        {
            get { return _attrs ?? ""; }
            set { _attrs = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrsSpecified
        {
            get { return _attrs != null; }
            // False on a present attrs resets it to null, so it is no longer written.
            set { if (value == (_attrs == null))_attrs = value ? attrs : (string)null; }
        }
        private bool ShouldSerializeattrs() => attrsSpecified;
        private void Resetattrs() => attrsSpecified = false;

        /// <summary>
        /// Field 3, a second free-form string with the same null-means-absent rule as attrs.
        /// </summary>
        private string _needItems;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"needItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string needItems
        {
            get { return _needItems ?? ""; }
            set { _needItems = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool needItemsSpecified
        {
            get { return _needItems != null; }
            // True on an absent needItems stores "" and makes it present.
            set { if (value == (_needItems == null))_needItems = value ? needItems : (string)null; }
        }
        private bool ShouldSerializeneedItems() => needItemsSpecified;
        private void ResetneedItems() => needItemsSpecified = false;

        /// <summary>
        /// Per-record store for undeclared fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// List wrapper for SpiritAttrECont, closing the set of table wrappers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"SpiritAttrECont_Assemble")]
    public class SpiritAttrECont_Assemble : IExtensible
    {
        /// <summary>
        /// Same readonly, never-null list as the other wrappers, filled through the getter during
        /// reads.
        /// </summary>
        private readonly System.Collections.Generic.List<SpiritAttrECont> _spiritAttrEContList = new System.Collections.Generic.List<SpiritAttrECont>{};
        [global::ProtoBuf.ProtoMember(1, Name = @"spiritAttrEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<SpiritAttrECont> spiritAttrEContList
        {
            get { return _spiritAttrEContList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
