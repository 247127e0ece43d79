/*
 * Defines protobuf-net contract classes for several record types, and for each one an _Assemble
 * wrapper that holds a list of those records. Each record has a required uint id and a set of
 * optional fields. An optional field is stored as a nullable uint or a nullable string, where null
 * means absent. Its public getter turns absent into 0 or "", a matching Specified flag tells
 * absent apart from a real default, and its ShouldSerialize method lets the serializer skip absent
 * fields. During deserialization each wrapper's list is filled one record at a time. Every class
 * keeps wire fields it does not declare in a lazily created extension object.
 */
namespace CusProtobuf
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Wrapper message whose only member is repeated field 1. Each MapUnlockECont element is
    /// written as a length-prefixed embedded message under that tag.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"MapUnlockECont_Assemble")]
    [System.Serializable]
    public class MapUnlockECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the wrapper and the field is readonly, so the reference never
        /// changes and callers fill it by adding items. An empty list writes no field-1 entries at
        /// all.
        /// </summary>
        private readonly List<MapUnlockECont> _mapUnlockEContList = new List<MapUnlockECont>();
        /// <summary>
        /// Holds fields read from the wire that no property declares. It stays null until
        /// GetExtensionObject is called with createIfMissing set to true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        public MapUnlockECont_Assemble()
        {
        }

        /// <summary>
        /// There is no setter, so protobuf-net reads the repeated field by appending each decoded
        /// element to the existing list. Merging data into a wrapper that already holds rows adds
        /// to those rows instead of replacing them.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name=@"mapUnlockEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<MapUnlockECont> mapUnlockEContList
        {
            get
            {
                return this._mapUnlockEContList;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation used by protobuf-net. Passing the field by ref lets
        /// the helper create the extension store in place on first need and hand back that same
        /// instance on later calls.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with a required id at tag 1 and optional members at tags 2 to 6 and 8 to 13. No
    /// member uses tag 7, so a field 7 in incoming data goes to the extension object instead of a
    /// property.
    /// </summary>
    [ProtoBuf.ProtoContract(Name=@"MarryTokenECont")]
    [System.Serializable]
    public class MarryTokenECont : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not nullable because id is marked required. It is written on every serialize, even when
        /// its value is 0.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Null means nickText is absent. An empty string is a present value and is written as a
        /// zero-length string.
        /// </summary>
        private string _nickText;
        private string _desc1;
        /// <summary>
        /// Each nullable uint here backs one optional member. Null means the value was never
        /// assigned or read from the wire, and the property of the same name then reports 0.
        /// </summary>
        private uint? _buyTimes, _weddingTimes, _reward, _honorItems, _time, _background, _desc, _icon, _weddingCycle;
        private ProtoBuf.IExtension extensionObject;

        public MarryTokenECont()
        {
        }

        /// <summary>
        /// TwosComplement on a uint gives a plain varint, so small ids are cheap. For example, 300
        /// needs two bytes after the field key, and 5 needs one.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// The getter returns 0 when the field is absent, so through this property an absent value
        /// and an explicit 0 look the same. Use buyTimesSpecified to tell them apart.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"buyTimes", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint buyTimes
        {
            get
            {
                // The ?? operator maps null to 0 without writing back to the field, so reading the
                // property never makes the field present.
                uint num = this._buyTimes ?? 0;
                return num;
            }
            set
            {
                // Any assignment makes the field present, including 0. After buyTimes = 0, tag 2
                // is written with the value 0 rather than skipped.
                this._buyTimes = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the flag itself as an element, and
        /// Browsable(false) hides it from property grids. The flag only reports and controls
        /// presence of the number.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buyTimesSpecified
        {
            get
            {
                // Becomes true as soon as a value is assigned or one is read from the wire,
                // whatever the number is.
                return this._buyTimes != null;
            }
            set
            {
                // flag is true only when the request would change presence: asking for true while
                // the field is null, or false while a value is stored. A request that matches the
                // current state leaves the field as it is.
                bool flag = value == (this._buyTimes == null);
                if (flag)
                {
                    // Turning presence on calls the getter, which yields 0 from the null field, so
                    // the stored value becomes 0. For example, with 5 stored, setting the flag to
                    // false stores null, and then setting it to true stores 0, not 5.
                    this._buyTimes = value ? this.buyTimes : (uint?) null;
                }
            }
        }

        /// <summary>
        /// protobuf-net checks ShouldSerializeX before writing member X. Returning false here skips
        /// tag 2 entirely, so an absent field adds no bytes to the message.
        /// </summary>
        private bool ShouldSerializebuyTimes()
        {
            return this.buyTimesSpecified;
        }

        /// <summary>
        /// ResetX is the component-model naming pattern for restoring a property's default. Here
        /// that means making the field absent, not storing 0, so ShouldSerializebuyTimes then
        /// returns false.
        /// </summary>
        private void ResetbuyTimes()
        {
            this.buyTimesSpecified = false;
        }

        /// <summary>
        /// Optional tag 3. A value of 0 read from the wire goes through the setter and so still
        /// counts as present, which means it is written again on re-serialization.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"weddingTimes", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint weddingTimes
        {
            get
            {
                uint num = this._weddingTimes ?? 0;
                return num;
            }
            set
            {
                this._weddingTimes = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weddingTimesSpecified
        {
            get
            {
                return this._weddingTimes != null;
            }
            set
            {
                // Example: with 7 stored, setting weddingTimesSpecified to true gives flag false
                // and the 7 is kept. Setting the flag to false gives flag true and the field is
                // cleared.
                bool flag = value == (this._weddingTimes == null);
                if (flag)
                {
                    this._weddingTimes = value ? this.weddingTimes : (uint?) null;
                }
            }
        }

        /// <summary>
        /// Decides only on presence, never on the number, so a present 0 is written while an absent
        /// field is not.
        /// </summary>
        private bool ShouldSerializeweddingTimes()
        {
            return this.weddingTimesSpecified;
        }

        private void ResetweddingTimes()
        {
            this.weddingTimesSpecified = false;
        }

        /// <summary>
        /// Optional tag 4 covering the full uint range. A value such as 4000000000 round-trips
        /// unchanged and takes five varint bytes, because it does not fit in the four bytes that 28
        /// bits allow.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"reward", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint reward
        {
            get
            {
                uint num = this._reward ?? 0;
                return num;
            }
            set
            {
                this._reward = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rewardSpecified
        {
            get
            {
                return this._reward != null;
            }
            set
            {
                // The same presence toggle as the other flags. Turning it on over an absent reward
                // stores 0, and turning it off discards whatever was stored.
                bool flag = value == (this._reward == null);
                if (flag)
                {
                    this._reward = value ? this.reward : (uint?) null;
                }
            }
        }

        private bool ShouldSerializereward()
        {
            return this.rewardSpecified;
        }

        private void Resetreward()
        {
            this.rewardSpecified = false;
        }

        /// <summary>
        /// Optional tag 5 holding one number. The type is a single uint, not a collection.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"honorItems", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint honorItems
        {
            get
            {
                uint num = this._honorItems ?? 0;
                return num;
            }
            set
            {
                this._honorItems = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool honorItemsSpecified
        {
            get
            {
                return this._honorItems != null;
            }
            set
            {
                bool flag = value == (this._honorItems == null);
                if (flag)
                {
                    // Clearing presence here nulls the backing field, after which honorItems reads
                    // as 0 until it is assigned again.
                    this._honorItems = value ? this.honorItems : (uint?) null;
                }
            }
        }

        private bool ShouldSerializehonorItems()
        {
            return this.honorItemsSpecified;
        }

        private void ResethonorItems()
        {
            this.honorItemsSpecified = false;
        }

        /// <summary>
        /// Optional tag 6, stored as an unsigned 32-bit number from 0 to 4294967295. No unit or
        /// conversion is applied here.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"time", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint time
        {
            get
            {
                uint num = this._time ?? 0;
                return num;
            }
            set
            {
                this._time = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timeSpecified
        {
            get
            {
                return this._time != null;
            }
            set
            {
                bool flag = value == (this._time == null);
                if (flag)
                {
                    // Setting timeSpecified to true on an absent field makes time present with
                    // value 0, which will then be serialized.
                    this._time = value ? this.time : (uint?) null;
                }
            }
        }

        private bool ShouldSerializetime()
        {
            return this.timeSpecified;
        }

        private void Resettime()
        {
            this.timeSpecified = false;
        }

        /// <summary>
        /// Optional tag 8, the first member after the unused tag 7. Tag numbers rather than
        /// property order decide what each value means on the wire, so changing them would break
        /// reading of existing data.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired=false, Name=@"background", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint background
        {
            get
            {
                uint num = this._background ?? 0;
                return num;
            }
            set
            {
                this._background = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool backgroundSpecified
        {
            get
            {
                return this._background != null;
            }
            set
            {
                bool flag = value == (this._background == null);
                if (flag)
                {
                    this._background = value ? this.background : (uint?) null;
                }
            }
        }

        private bool ShouldSerializebackground()
        {
            return this.backgroundSpecified;
        }

        private void Resetbackground()
        {
            this.backgroundSpecified = false;
        }

        /// <summary>
        /// This desc is a uint at tag 9. The text member of this class is desc1 at tag 12.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"desc", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint desc
        {
            get
            {
                uint num = this._desc ?? 0;
                return num;
            }
            set
            {
                this._desc = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        {
            get
            {
                return this._desc != null;
            }
            set
            {
                bool flag = value == (this._desc == null);
                if (flag)
                {
                    // When presence is turned off, the stored desc number is dropped rather than
                    // kept for later.
                    this._desc = value ? this.desc : (uint?) null;
                }
            }
        }

        private bool ShouldSerializedesc()
        {
            return this.descSpecified;
        }

        private void Resetdesc()
        {
            this.descSpecified = false;
        }

        /// <summary>
        /// Optional tag 10. An absent icon reads as 0 but is not written, whereas an assigned 0 is
        /// written.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"icon", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint icon
        {
            get
            {
                uint num = this._icon ?? 0;
                return num;
            }
            set
            {
                this._icon = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool iconSpecified
        {
            get
            {
                return this._icon != null;
            }
            set
            {
                bool flag = value == (this._icon == null);
                if (flag)
                {
                    this._icon = value ? this.icon : (uint?) null;
                }
            }
        }

        private bool ShouldSerializeicon()
        {
            return this.iconSpecified;
        }

        private void Reseticon()
        {
            this.iconSpecified = false;
        }

        /// <summary>
        /// Optional string at tag 11. DataFormat.Default writes it as a length-prefixed UTF-8
        /// string.
        /// </summary>
        [ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"nickText", DataFormat=ProtoBuf.DataFormat.Default)]
        public string nickText
        {
            get
            {
                // Readers never get null from this getter. An absent value comes back as "", and
                // nickTextSpecified tells that apart from a stored empty string.
                return this._nickText ?? "";
            }
            set
            {
                // Assigning null makes the field absent again. Assigning "" makes it present, so a
                // zero-length string is written under tag 11.
                this._nickText = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nickTextSpecified
        {
            get
            {
                return this._nickText != null;
            }
            set
            {
                bool flag = value == (this._nickText == null);
                if (flag)
                {
                    // Turning presence on over a null string stores "" via the getter. Turning it
                    // off stores null, and the text is lost.
                    this._nickText = value ? this.nickText : (string) null;
                }
            }
        }

        private bool ShouldSerializenickText()
        {
            return this.nickTextSpecified;
        }

        private void ResetnickText()
        {
            this.nickTextSpecified = false;
        }

        /// <summary>
        /// Optional string at tag 12. It follows the same null-versus-empty rules as nickText.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"desc1", DataFormat=ProtoBuf.DataFormat.Default)]
        public string desc1
        {
            get
            {
                return this._desc1 ?? "";
            }
            set
            {
                this._desc1 = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool desc1Specified
        {
            get
            {
                return this._desc1 != null;
            }
            set
            {
                bool flag = value == (this._desc1 == null);
                if (flag)
                {
                    this._desc1 = value ? this.desc1 : (string) null;
                }
            }
        }

        private bool ShouldSerializedesc1()
        {
            return this.desc1Specified;
        }

        private void Resetdesc1()
        {
            this.desc1Specified = false;
        }

        /// <summary>
        /// Optional tag 13, the highest tag this class declares.
        /// </summary>
        [ProtoBuf.ProtoMember(13, IsRequired=false, Name=@"weddingCycle", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint weddingCycle
        {
            get
            {
                uint num = this._weddingCycle ?? 0;
                return num;
            }
            set
            {
                this._weddingCycle = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weddingCycleSpecified
        {
            get
            {
                return this._weddingCycle != null;
            }
            set
            {
                bool flag = value == (this._weddingCycle == null);
                if (flag)
                {
                    this._weddingCycle = value ? this.weddingCycle : (uint?) null;
                }
            }
        }

        private bool ShouldSerializeweddingCycle()
        {
            return this.weddingCycleSpecified;
        }

        private void ResetweddingCycle()
        {
            this.weddingCycleSpecified = false;
        }

        /// <summary>
        /// Same lazily created extension store as the wrapper classes. Unknown fields such as tag 7
        /// would be kept here.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper for a list of MarryTokenECont records under repeated field 1. Each record is written
    /// with its own required id and whichever optional members are present.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"MarryTokenECont_Assemble")]
    public class MarryTokenECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is never replaced, only added to. Duplicate ids are not checked here, so two
        /// records with the same id are both kept and both written.
        /// </summary>
        private readonly List<MarryTokenECont> _marryTokenEContList = new List<MarryTokenECont>();
        private ProtoBuf.IExtension extensionObject;

        public MarryTokenECont_Assemble()
        {
        }

        /// <summary>
        /// Getter only, so deserialization appends decoded records to this same list in the order
        /// they appear in the data.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name=@"marryTokenEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<MarryTokenECont> marryTokenEContList
        {
            get
            {
                return this._marryTokenEContList;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with a required id at tag 1 and one optional numeric member at tag 2.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"NickNameECont")]
    public class NickNameECont : ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// Null means nickName is absent. The member holds a number, not text.
        /// </summary>
        private uint? _nickName;
        private ProtoBuf.IExtension extensionObject;

        public NickNameECont()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Reads 0 when absent. Any assignment, including 0, makes tag 2 present on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"nickName", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint nickName
        {
            get
            {
                uint num = this._nickName ?? 0;
                return num;
            }
            set
            {
                this._nickName = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nickNameSpecified
        {
            get
            {
                return this._nickName != null;
            }
            set
            {
                bool flag = value == (this._nickName == null);
                if (flag)
                {
                    // Turning presence on over an absent field stores 0, and turning it off stores
                    // null.
                    this._nickName = value ? this.nickName : (uint?) null;
                }
            }
        }

        private bool ShouldSerializenickName()
        {
            return this.nickNameSpecified;
        }

        private void ResetnickName()
        {
            this.nickNameSpecified = false;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"NickNameECont_Assemble")]
    public class NickNameECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list of NickNameECont records. An empty list produces an empty message body.
        /// </summary>
        private readonly List<NickNameECont> _nickNameEContList = new List<NickNameECont>();
        private ProtoBuf.IExtension extensionObject;

        public NickNameECont_Assemble()
        {
        }

        /// <summary>
        /// As with the other wrappers, deserialization appends to this list instead of assigning a
        /// new one.
        /// </summary>
        [ProtoBuf.ProtoMember(1, Name=@"nickNameEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<NickNameECont> nickNameEContList
        {
            get
            {
                return this._nickNameEContList;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with a required id and two optional numbers, honorItem at tag 2 and intimacy at tag
    /// 3, each with its own independent presence state.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FereHonorECont")]
    public class FereHonorECont : ProtoBuf.IExtensible
    {
        private uint _id;
        private uint? _honorItem;
        private uint? _intimacy;
        private ProtoBuf.IExtension extensionObject;

        public FereHonorECont()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Reading an absent honorItem yields 0 without marking it present.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"honorItem", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint honorItem
        {
            get
            {
                uint num = this._honorItem ?? 0;
                return num;
            }
            set
            {
                this._honorItem = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool honorItemSpecified
        {
            get
            {
                return this._honorItem != null;
            }
            set
            {
                bool flag = value == (this._honorItem == null);
                // Only a change of presence passes this check. Setting the flag to true while a
                // value is already stored leaves that value untouched.
                if (flag)
                {
                    this._honorItem = value ? this.honorItem : (uint?) null;
                }
            }
        }

        private bool ShouldSerializehonorItem()
        {
            return this.honorItemSpecified;
        }

        private void ResethonorItem()
        {
            this.honorItemSpecified = false;
        }

        /// <summary>
        /// Optional tag 3. Clearing honorItem has no effect on intimacy and the reverse, because
        /// each uses its own nullable field.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"intimacy", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint intimacy
        {
            get
            {
                uint num = this._intimacy ?? 0;
                return num;
            }
            set
            {
                this._intimacy = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool intimacySpecified
        {
            get
            {
                return this._intimacy != null;
            }
            set
            {
                bool flag = value == (this._intimacy == null);
                if (flag)
                {
                    // Example: with intimacy absent, setting intimacySpecified to true stores 0,
                    // and tag 3 is then written as 0.
                    this._intimacy = value ? this.intimacy : (uint?) null;
                }
            }
        }

        private bool ShouldSerializeintimacy()
        {
            return this.intimacySpecified;
        }

        private void Resetintimacy()
        {
            this.intimacySpecified = false;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"FereHonorECont_Assemble")]
    public class FereHonorECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Holds FereHonorECont records in the order they were added or decoded.
        /// </summary>
        private readonly List<FereHonorECont> _fereHonorEContList = new List<FereHonorECont>();
        private ProtoBuf.IExtension extensionObject;

        public FereHonorECont_Assemble()
        {
        }

        [ProtoBuf.ProtoMember(1, Name=@"fereHonorEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<FereHonorECont> fereHonorEContList
        {
            get
            {
                return this._fereHonorEContList;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record that mixes types: a required uint id, an optional string times at tag 2, an optional
    /// uint weddingCount at tag 3 and an optional string desc at tag 4.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingBespeakECont")]
    public class WeddingBespeakECont : ProtoBuf.IExtensible
    {
        private uint _id;
        /// <summary>
        /// times is stored as text, not as a number. Any parsing of its contents would happen
        /// outside this class.
        /// </summary>
        private string _times;
        private uint? _weddingCount;
        private string _desc;
        private ProtoBuf.IExtension extensionObject;

        public WeddingBespeakECont()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"times", DataFormat=ProtoBuf.DataFormat.Default)]
        public string times
        {
            get
            {
                // Gives "" for an absent value, so callers can read it without a null check.
                return this._times ?? "";
            }
            set
            {
                this._times = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timesSpecified
        {
            get
            {
                return this._times != null;
            }
            set
            {
                bool flag = value == (this._times == null);
                if (flag)
                {
                    // Turning presence on over null stores "", which then serializes as a
                    // zero-length string under tag 2.
                    this._times = value ? this.times : (string) null;
                }
            }
        }

        private bool ShouldSerializetimes()
        {
            return this.timesSpecified;
        }

        private void Resettimes()
        {
            this.timesSpecified = false;
        }

        /// <summary>
        /// Optional numeric tag 3, sitting between two string members. Each member keeps its own
        /// presence state.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"weddingCount", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint weddingCount
        {
            get
            {
                uint num = this._weddingCount ?? 0;
                return num;
            }
            set
            {
                this._weddingCount = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool weddingCountSpecified
        {
            get
            {
                return this._weddingCount != null;
            }
            set
            {
                bool flag = value == (this._weddingCount == null);
                if (flag)
                {
                    this._weddingCount = value ? this.weddingCount : (uint?) null;
                }
            }
        }

        private bool ShouldSerializeweddingCount()
        {
            return this.weddingCountSpecified;
        }

        private void ResetweddingCount()
        {
            this.weddingCountSpecified = false;
        }

        [ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"desc", DataFormat=ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get
            {
                // This desc is a string, unlike the uint desc in MarryTokenECont. The two classes
                // are separate contracts, so the shared name has no effect on either.
                return this._desc ?? "";
            }
            set
            {
                this._desc = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        {
            get
            {
                return this._desc != null;
            }
            set
            {
                bool flag = value == (this._desc == null);
                if (flag)
                {
                    // Clearing presence drops the stored text. Re-enabling it yields "", not the
                    // earlier string.
                    this._desc = value ? this.desc : (string) null;
                }
            }
        }

        private bool ShouldSerializedesc()
        {
            return this.descSpecified;
        }

        private void Resetdesc()
        {
            this.descSpecified = false;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingBespeakECont_Assemble")]
    public class WeddingBespeakECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list of WeddingBespeakECont records, serialized as repeated field 1.
        /// </summary>
        private readonly List<WeddingBespeakECont> _weddingBespeakEContList = new List<WeddingBespeakECont>();
        private ProtoBuf.IExtension extensionObject;

        public WeddingBespeakECont_Assemble()
        {
        }

        [ProtoBuf.ProtoMember(1, Name=@"weddingBespeakEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<WeddingBespeakECont> weddingBespeakEContList
        {
            get
            {
                return this._weddingBespeakEContList;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with a required id and two optional numbers, des at tag 2 and dupGroup at tag 3.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingCheerECont")]
    public class WeddingCheerECont : ProtoBuf.IExtensible
    {
        private uint _id;
        private uint? _des;
        private uint? _dupGroup;
        private ProtoBuf.IExtension extensionObject;

        public WeddingCheerECont()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// des is a uint and reads as 0 when absent.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"des", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint des
        {
            get
            {
                uint num = this._des ?? 0;
                return num;
            }
            set
            {
                this._des = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool desSpecified
        {
            get
            {
                return this._des != null;
            }
            set
            {
                bool flag = value == (this._des == null);
                if (flag)
                {
                    this._des = value ? this.des : (uint?) null;
                }
            }
        }

        private bool ShouldSerializedes()
        {
            return this.desSpecified;
        }

        private void Resetdes()
        {
            this.desSpecified = false;
        }

        /// <summary>
        /// Optional tag 3. Records that share a dupGroup value are not grouped or checked here;
        /// each record is simply stored and written on its own.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"dupGroup", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint dupGroup
        {
            get
            {
                uint num = this._dupGroup ?? 0;
                return num;
            }
            set
            {
                this._dupGroup = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dupGroupSpecified
        {
            get
            {
                return this._dupGroup != null;
            }
            set
            {
                bool flag = value == (this._dupGroup == null);
                if (flag)
                {
                    // Turning presence on with no stored value sets dupGroup to 0. Turning it off
                    // sets it to null.
                    this._dupGroup = value ? this.dupGroup : (uint?) null;
                }
            }
        }

        private bool ShouldSerializedupGroup()
        {
            return this.dupGroupSpecified;
        }

        private void ResetdupGroup()
        {
            this.dupGroupSpecified = false;
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingCheerECont_Assemble")]
    public class WeddingCheerECont_Assemble : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list of WeddingCheerECont records. The wrapper adds nothing beyond the list and
        /// the extension store.
        /// </summary>
        private readonly List<WeddingCheerECont> _weddingCheerEContList = new List<WeddingCheerECont>();
        private ProtoBuf.IExtension extensionObject;

        public WeddingCheerECont_Assemble()
        {
        }

        [ProtoBuf.ProtoMember(1, Name=@"weddingCheerEContList", DataFormat=ProtoBuf.DataFormat.Default)]
        public List<WeddingCheerECont> weddingCheerEContList
        {
            get
            {
                return this._weddingCheerEContList;
            }
        }

        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Record with a required id, optional numbers count at tag 2 and effId at tag 5, and optional
    /// strings effectType at tag 3 and effectArg at tag 4.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"WeddingCountECont")]
    public class WeddingCountECont : ProtoBuf.IExtensible
    {
        private uint _id;
        private string _effectType;
        private string _effectArg;
        /// <summary>
        /// Two nullable numeric members declared together. Each is still independent: setting one
        /// leaves the other's presence unchanged.
        /// </summary>
        private uint? _count, _effId;
        private ProtoBuf.IExtension extensionObject;

        public WeddingCountECont()
        {
        }

        [ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"id", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        /// <summary>
        /// Reads 0 when absent. An assigned 0 is present and is written, which differs from leaving
        /// count unset.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"count", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint count
        {
            get
            {
                uint num = this._count ?? 0;
                return num;
            }
            set
            {
                this._count = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool countSpecified
        {
            get
            {
                return this._count != null;
            }
            set
            {
                bool flag = value == (this._count == null);
                if (flag)
                {
                    this._count = value ? this.count : (uint?) null;
                }
            }
        }

        private bool ShouldSerializecount()
        {
            return this.countSpecified;
        }

        private void Resetcount()
        {
            this.countSpecified = false;
        }

        /// <summary>
        /// Optional string at tag 3. It is stored as given, with no check against any set of
        /// allowed values.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"effectType", DataFormat=ProtoBuf.DataFormat.Default)]
        public string effectType
        {
            get
            {
                return this._effectType ?? "";
            }
            set
            {
                this._effectType = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effectTypeSpecified
        {
            get
            {
                return this._effectType != null;
            }
            set
            {
                bool flag = value == (this._effectType == null);
                if (flag)
                {
                    this._effectType = value ? this.effectType : (string) null;
                }
            }
        }

        private bool ShouldSerializeeffectType()
        {
            return this.effectTypeSpecified;
        }

        private void ReseteffectType()
        {
            this.effectTypeSpecified = false;
        }

        /// <summary>
        /// Optional string at tag 4. It is kept separate from effectType, so either one can be
        /// present without the other.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"effectArg", DataFormat=ProtoBuf.DataFormat.Default)]
        public string effectArg
        {
            get
            {
                return this._effectArg ?? "";
            }
            set
            {
                this._effectArg = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effectArgSpecified
        {
            get
            {
                return this._effectArg != null;
            }
            set
            {
                bool flag = value == (this._effectArg == null);
                if (flag)
                {
                    // Turning presence on over null stores "". Turning it off discards the stored
                    // text.
                    this._effectArg = value ? this.effectArg : (string) null;
                }
            }
        }

        private bool ShouldSerializeeffectArg()
        {
            return this.effectArgSpecified;
        }

        private void ReseteffectArg()
        {
            this.effectArgSpecified = false;
        }

        /// <summary>
        /// Optional tag 5, a plain uint read as 0 when absent.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"effId", DataFormat=ProtoBuf.DataFormat.TwosComplement)]
        public uint effId
        {
            get
            {
                uint num = this._effId ?? 0;
                return num;
            }
            set
            {
                this._effId = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effIdSpecified
        {
            get
            {
                return this._effId != null;
            }
            set
            {
                bool flag = value == (this._effId == null);
                if (flag)
                {
                    // Same toggle rule as the other flags: only a change of presence alters effId,
                    // and enabling it over null stores 0.
                    this._effId = value ? this.effId : (uint?) null;
                }
            }
        }

        private bool ShouldSerializeeffId()
        {
            return this.effIdSpecified;
        }

        private void ReseteffId()
        {
            this.effIdSpecified = false;
        }

        /// <summary>
        /// Extension store for this record, created on demand when protobuf-net asks with
        /// createIfMissing set to true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
