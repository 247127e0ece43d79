#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    /// <summary>
    /// Reply with an optional errCode in field 1 and a required goldNum in field 2. The pattern of
    /// optional errCode first and required payload after is reused by most replies below.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BatchSellItemRsp")]
    public class BatchSellItemRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Null means field 1 was never received or was cleared. The errCode getter turns null into
        /// 0, so only errCodeSpecified can tell a missing code from an explicit 0.
        /// </summary>
        private int? _errCode;

        /// <summary>
        /// Required, so there is no presence flag and 0 is still written to the wire.
        /// </summary>
        private int _goldNum;
        /// <summary>
        /// Holds unknown fields captured while deserializing, so they survive a later
        /// re-serialization. It stays null until GetExtensionObject is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes a plain varint. A small non-negative code takes one byte, but a
        /// negative code such as -1 is sign-extended and takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            // Any assignment marks the field present, including errCode = 0, which is then
            // serialized even though it reads the same as an absent code.
            set { _errCode = value; }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML serialization and property
        /// grids. It only mirrors whether _errCode is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // absent code stores the getter's 0. Setting false on a present code nulls it. Setting
            // true on a present code such as 7 leaves the 7 in place.
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        /// <summary>
        /// protobuf-net recognises the ShouldSerialize and Reset name pattern. Field 1 is written
        /// only while the flag is true, and resetting returns it to absent instead of storing 0.
        /// </summary>
        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"goldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goldNum
        {
            get { return _goldNum; }
            set { _goldNum = value; }
        }

        /// <summary>
        /// Explicit interface implementation, so the extension store is reached only through
        /// IExtensible. Extensible.GetExtensionObject allocates into extensionObject only when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with no declared fields. It serializes to zero bytes unless unknown fields were
    /// captured in its extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SortBagReq")]
    public class SortBagReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply whose only declared field is the optional errCode. If errCode is never set, the
    /// message serializes to nothing, and a reader sees errCode 0 with errCodeSpecified false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SortBagRsp")]
    public class SortBagRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;
        private global::ProtoBuf.IExtension extensionObject;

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
            // Same presence toggle as in BatchSellItemRsp: it never overwrites an existing code,
            // it only creates a 0 or clears to null.
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request carrying a single required signed count in field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenBagSlotReq")]
    public class OpenBagSlotReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Signed and required, so 0 is written, and a negative count would go out as a ten-byte
        /// varint.
        /// </summary>
        private int _num;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply pairing the optional errCode with a required openSlotNum in field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"OpenBagSlotRsp")]
    public class OpenBagSlotRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;

        private int _openSlotNum;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode ?? default(int); }
            set { _errCode = value; }
        }

        /// <summary>
        /// The long attribute names resolve to the same XmlIgnore and Browsable attributes used in
        /// the shorter form elsewhere in this file.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public bool errCodeSpecified
        {
            get { return _errCode != null; }
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        /// <summary>
        /// Because it is required, openSlotNum is written even on a reply that carries only an
        /// error. If never assigned, it is sent as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"openSlotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int openSlotNum
        {
            get { return _openSlotNum; }
            set { _openSlotNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries openSlotNum alone, in field 1 rather than field 2 as in OpenBagSlotRsp. Bytes of one
    /// message therefore put the count under a different field number when read as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"UpdateBagSlotRsp")]
    public class UpdateBagSlotRsp : global::ProtoBuf.IExtensible
    {
        private int _openSlotNum;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"openSlotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int openSlotNum
        {
            get { return _openSlotNum; }
            set { _openSlotNum = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// The item id here is optional, unlike the required itemUid in TakeTempBagItemRsp. Leaving it
    /// unset sends an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TakeTempBagItemReq")]
    public class TakeTempBagItemReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable so that an unset id is distinct from id 0 on the wire.
        /// </summary>
        private uint? _itemUid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid ?? default(uint); }
            set { _itemUid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemUidSpecified
        {
            get { return _itemUid != null; }
            // Example: on a fresh request, setting itemUidSpecified = true stores 0, so field 1 is
            // then serialized carrying uid 0.
            set { if (value == (_itemUid == null)) _itemUid = value ? itemUid : (uint?)null; }
        }

        private bool ShouldSerializeitemUid() => itemUidSpecified;
        private void ResetitemUid() => itemUidSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply with the optional errCode and a required unsigned itemUid in field 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TakeTempBagItemRsp")]
    public class TakeTempBagItemRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;

        private uint _itemUid;
        private global::ProtoBuf.IExtension extensionObject;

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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        /// <summary>
        /// As a uint with TwosComplement, the value is an unsigned varint, so the full 0 to
        /// 4294967295 range fits in at most five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field-less request like SortBagReq. Apart from captured unknown fields, its message type is
    /// all it carries.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TakeAllTempBagItemReq")]
    public class TakeAllTempBagItemReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reply whose only declared field is the optional errCode in field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TakeAllTempBagItemRsp")]
    public class TakeAllTempBagItemRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;
        private global::ProtoBuf.IExtension extensionObject;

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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are required unsigned values, so itemUid and num are always written, 0 included.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StrengthenEquipReq")]
    public class StrengthenEquipReq : global::ProtoBuf.IExtensible
    {
        private uint _itemUid;

        private uint _num;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Field order differs from the other replies here. The required itemUid and num take fields 1
    /// and 2, the optional errCode moves to field 3, and an optional multiple sits in field 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"StrengthenEquipRsp")]
    public class StrengthenEquipRsp : global::ProtoBuf.IExtensible
    {
        private uint _itemUid;
        private uint _num;
        /// <summary>
        /// Null when no error code was sent. It is read through errCode, which reports 0 in that
        /// case.
        /// </summary>
        private int? _errCode;

        /// <summary>
        /// Null when absent. The multiple getter then reports 0, so check multipleSpecified before
        /// treating 0 as a value that was sent.
        /// </summary>
        private int? _multiple;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint num
        {
            get { return _num; }
            set { _num = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple ?? default(int); }
            set { _multiple = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool multipleSpecified
        {
            get { return _multiple != null; }
            // Example: with _multiple null, setting multipleSpecified = true stores 0; with
            // _multiple 3, setting it false clears the 3 and later reads return 0.
            set { if (value == (_multiple == null)) _multiple = value ? multiple : (int?)null; }
        }
        private bool ShouldSerializemultiple() => multipleSpecified;
        private void Resetmultiple() => multipleSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Combines a required synthesisId, a repeated list of item uids, and three optional ints. The
    /// list is exposed without a setter, so its instance is never replaced.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SynthesisItemReq")]
    public class SynthesisItemReq : global::ProtoBuf.IExtensible
    {
        private uint _synthesisId;
        /// <summary>
        /// Created with the message and never reassigned. Callers add uids to this same list, and
        /// deserialization fills it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _itemUids = new global::System.Collections.Generic.List<uint>();

        private int? _choice;

        private int? _useLucky;

        private int? _useFixed;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"synthesisId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint synthesisId
        {
            get { return _synthesisId; }
            set { _synthesisId = value; }
        }

        /// <summary>
        /// No IsPacked is given, so each uid is written as its own tagged varint. An empty list
        /// writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"itemUids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> itemUids => _itemUids;

        /// <summary>
        /// Optional, so leaving choice unset and setting it to 0 produce different bytes even
        /// though the getter returns 0 for both.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"choice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int choice
        {
            get { return _choice ?? default(int); }
            set { _choice = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool choiceSpecified
        {
            get { return _choice != null; }
            // Example: after choice = 2, setting choiceSpecified = true changes nothing, while
            // setting it false drops the 2 so field 3 is omitted.
            set { if (value == (_choice == null)) _choice = value ? choice : (int?)null; }
        }
        private bool ShouldSerializechoice() => choiceSpecified;
        private void Resetchoice() => choiceSpecified = false;

        /// <summary>
        /// useLucky and useFixed follow the same nullable pattern in fields 4 and 5. An explicit 0
        /// is sent, but a never-set value is left off the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"useLucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int useLucky
        {
            get { return _useLucky ?? default(int); }
            set { _useLucky = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool useLuckySpecified
        {
            get { return _useLucky != null; }
            set { if (value == (_useLucky == null)) _useLucky = value ? useLucky : (int?)null; }
        }
        private bool ShouldSerializeuseLucky() => useLuckySpecified;
        private void ResetuseLucky() => useLuckySpecified = false;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"useFixed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int useFixed
        {
            get { return _useFixed ?? default(int); }
            set { _useFixed = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool useFixedSpecified
        {
            get { return _useFixed != null; }
            // Only a change of presence has an effect here, exactly as in choiceSpecified and
            // useLuckySpecified above.
            set { if (value == (_useFixed == null)) _useFixed = value ? useFixed : (int?)null; }
        }
        private bool ShouldSerializeuseFixed() => useFixedSpecified;
        private void ResetuseFixed() => useFixedSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are optional, so a reply can carry an errCode, a result, both, or neither. Each
    /// presence flag must be checked to tell a sent 0 from a missing field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SynthesisItemRsp")]
    public class SynthesisItemRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;

        /// <summary>
        /// Null until a result is set or read from the wire. The result getter maps null to 0.
        /// </summary>
        private int? _result;
        private global::ProtoBuf.IExtension extensionObject;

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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result ?? default(int); }
            set { _result = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool resultSpecified
        {
            get { return _result != null; }
            set { if (value == (_result == null)) _result = value ? result : (int?)null; }
        }
        private bool ShouldSerializeresult() => resultSpecified;
        private void Resetresult() => resultSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with a single required unsigned itemUid in field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WingRefineReq")]
    public class WingRefineReq : global::ProtoBuf.IExtensible
    {
        private uint _itemUid;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes encodings: synExp is a float in field 3, while errCode, itemUid and score are varints.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WingRefineRsp")]
    public class WingRefineRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;

        private uint _itemUid;

        /// <summary>
        /// Sent with FixedSize, so it always takes four bytes after its tag, whatever the value.
        /// </summary>
        private float _synExp;

        /// <summary>
        /// Required unsigned varint in field 4, always written even when 0.
        /// </summary>
        private uint _score;
        private global::ProtoBuf.IExtension extensionObject;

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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"synExp", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float synExp
        {
            get { return _synExp; }
            set { _synExp = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint score
        {
            get { return _score; }
            set { _score = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Request with an unsigned itemUid and a signed suitId, both required, in fields 1 and 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CreateSuitReq")]
    public class CreateSuitReq : global::ProtoBuf.IExtensible
    {
        private uint _itemUid;

        private int _suitId;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        /// <summary>
        /// Signed, so a negative suit id would be sent as a ten-byte varint rather than failing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds the same itemUid and suitId as CreateSuitReq, shifted to fields 2 and 3 so the
    /// optional errCode can take field 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CreateSuitRsp")]
    public class CreateSuitRsp : global::ProtoBuf.IExtensible
    {
        private int? _errCode;

        private uint _itemUid;

        private int _suitId;
        private global::ProtoBuf.IExtension extensionObject;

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
            set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
        }

        private bool ShouldSerializeerrCode() => errCodeSpecified;
        private void ReseterrCode() => errCodeSpecified = false;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both fields are required signed ints, and there is no errCode field. itemUid is int here,
    /// where the other messages use uint; non-negative values encode to the same varint bytes
    /// either way.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TakeOffSuitRsp")]
    public class TakeOffSuitRsp : global::ProtoBuf.IExtensible
    {
        private int _itemUid;

        private int _suitId;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Field 1 of this reply, always written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemUid
        {
            get { return _itemUid; }
            set { _itemUid = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int suitId
        {
            get { return _suitId; }
            set { _suitId = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
