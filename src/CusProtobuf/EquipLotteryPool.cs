/*
 * Defines a protobuf message for one lottery pool entry and a wrapper that carries a whole table
 * of entries as a single message. The entry has required id, itemId, type, prop and lvl members.
 * Its optional pool and notice numbers use uint? backing fields, so an absent value differs from
 * 0, and each is paired with Specified, ShouldSerialize and Reset members that protobuf-net
 * consults when writing. Both classes keep wire fields they don't recognise in an extension
 * object.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CusProtobuf
{
    /// <summary>
    /// Tags 1 to 10 define the wire layout, so existing tags must keep their numbers when members
    /// are added or renamed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipLotteryPoolECont")]
    public class EquipLotteryPoolECont : IExtensible
    {
        private uint _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _itemId;

        /// <summary>
        /// itemId and lvl are required strings with no fallback, so they read null until assigned
        /// or decoded.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.Default)]
        public string itemId { get { return _itemId; } set { _itemId = value; } }

        private uint _type;

        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _prop;

        [ProtoMember(4, IsRequired = true, Name = @"prop", DataFormat = DataFormat.TwosComplement)]
        public uint prop { get { return _prop; } set { _prop = value; } }

        private string _lvl;

        [ProtoMember(5, IsRequired = true, Name = @"lvl", DataFormat = DataFormat.Default)]
        public string lvl { get { return _lvl; } set { _lvl = value; } }

        private uint? _firstPool;

        /// <summary>
        /// Returns 0 when absent. Assigning any value, 0 included, marks the member present, so it
        /// gets written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"firstPool", DataFormat = DataFormat.TwosComplement)]
        public uint firstPool { get { return _firstPool ?? default(uint); } set { _firstPool = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool firstPoolSpecified { get { return _firstPool != null; } set { bool useValue = (value == (_firstPool == null)); if (useValue) _firstPool = value ? firstPool : (uint?)null; } }
        /// <summary>
        /// Found by protobuf-net through naming convention. A false result leaves the tag out of
        /// the encoded message.
        /// </summary>
        private bool ShouldSerializefirstPool() { return firstPoolSpecified; }
        private void ResetfirstPool() { firstPoolSpecified = false; }

        private uint? _onePool;

        [ProtoMember(7, IsRequired = false, Name = @"onePool", DataFormat = DataFormat.TwosComplement)]
        public uint onePool { get { return _onePool ?? default(uint); } set { _onePool = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool onePoolSpecified { get { return _onePool != null; } set { bool useValue = (value == (_onePool == null)); if (useValue) _onePool = value ? onePool : (uint?)null; } }
        private bool ShouldSerializeonePool() { return onePoolSpecified; }
        private void ResetonePool() { onePoolSpecified = false; }

        private uint? _tenPool;

        [ProtoMember(8, IsRequired = false, Name = @"tenPool", DataFormat = DataFormat.TwosComplement)]
        public uint tenPool { get { return _tenPool ?? default(uint); } set { _tenPool = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool tenPoolSpecified { get { return _tenPool != null; } set { bool useValue = (value == (_tenPool == null)); if (useValue) _tenPool = value ? tenPool : (uint?)null; } }
        private bool ShouldSerializetenPool() { return tenPoolSpecified; }
        private void ResettenPool() { tenPoolSpecified = false; }

        private uint? _fiftyPool;

        [ProtoMember(9, IsRequired = false, Name = @"fiftyPool", DataFormat = DataFormat.TwosComplement)]
        public uint fiftyPool { get { return _fiftyPool ?? default(uint); } set { _fiftyPool = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool fiftyPoolSpecified { get { return _fiftyPool != null; } set { bool useValue = (value == (_fiftyPool == null)); if (useValue) _fiftyPool = value ? fiftyPool : (uint?)null; } }
        private bool ShouldSerializefiftyPool() { return fiftyPoolSpecified; }
        private void ResetfiftyPool() { fiftyPoolSpecified = false; }

        private uint? _noticeId;

        [ProtoMember(10, IsRequired = false, Name = @"noticeId", DataFormat = DataFormat.TwosComplement)]
        public uint noticeId { get { return _noticeId ?? default(uint); } set { _noticeId = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool noticeIdSpecified { get { return _noticeId != null; } set { bool useValue = (value == (_noticeId == null)); if (useValue) _noticeId = value ? noticeId : (uint?)null; } }
        private bool ShouldSerializenoticeId() { return noticeIdSpecified; }
        private void ResetnoticeId() { noticeIdSpecified = false; }

        /// <summary>
        /// Keeps unrecognised wire fields so that rewriting an entry carries them along.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps repeated tag 1, so a table of entries encodes as one message with each entry written
    /// as a length-delimited item in list order.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipLotteryPoolECont_Assemble")]
    public class EquipLotteryPoolECont_Assemble : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is readonly, created at construction and has no setter, so protobuf-net fills
        /// it by adding items. Decoding into an instance that already holds entries appends to them
        /// rather than replacing them, and an empty list writes no bytes.
        /// </summary>
        private readonly List<CusProtobuf.EquipLotteryPoolECont> _equipLotteryPoolEContList = new List<CusProtobuf.EquipLotteryPoolECont>();
        [ProtoMember(1, Name = @"equipLotteryPoolEContList", DataFormat = DataFormat.Default)]
        public List<CusProtobuf.EquipLotteryPoolECont> equipLotteryPoolEContList
        {
            get { return _equipLotteryPoolEContList; }
        }

        /// <summary>
        /// Lazily creates the unknown-field store through the ref argument when createIfMissing is
        /// true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
