/*
 * Defines a protobuf message for one lottery display entry and a wrapper that encodes a list of
 * entries as repeated tag 1. The entry has five required members and one optional uint, sign,
 * which uses a nullable backing field and a Specified flag so an absent sign differs from 0.
 * protobuf-net decides whether to write sign through the private ShouldSerializesign method, and
 * the extension objects keep any unknown wire fields.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name = @"EquipLotteryShowECont")]
    public class EquipLotteryShowECont : IExtensible
    {
        private uint _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _cell;

        [ProtoMember(2, IsRequired = true, Name = @"cell", DataFormat = DataFormat.TwosComplement)]
        public uint cell { get { return _cell; } set { _cell = value; } }

        private string _showItem;

        /// <summary>
        /// showItem and lvl are required strings with no empty-string fallback, so they read null
        /// until assigned or decoded.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"showItem", DataFormat = DataFormat.Default)]
        public string showItem { get { return _showItem; } set { _showItem = value; } }

        private uint _type;

        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private string _lvl;

        [ProtoMember(5, IsRequired = true, Name = @"lvl", DataFormat = DataFormat.Default)]
        public string lvl { get { return _lvl; } set { _lvl = value; } }

        private uint? _sign;

        /// <summary>
        /// Returns 0 when absent. Assigning 0 explicitly still marks sign as present, so it is
        /// written.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"sign", DataFormat = DataFormat.TwosComplement)]
        public uint sign { get { return _sign ?? default(uint); } set { _sign = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool signSpecified { get { return _sign != null; } set { bool useValue = (value == (_sign == null)); if (useValue) _sign = value ? sign : (uint?)null; } }
        private bool ShouldSerializesign() { return signSpecified; }
        private void Resetsign() { signSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"EquipLotteryShowECont_Assemble")]
    public class EquipLotteryShowECont_Assemble : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Filled by adding items, because the list has no setter. Decoding into an instance that
        /// already holds entries appends to them.
        /// </summary>
        private readonly List<CusProtobuf.EquipLotteryShowECont> _equipLotteryShowEContList = new List<CusProtobuf.EquipLotteryShowECont>();
        [ProtoMember(1, Name = @"equipLotteryShowEContList", DataFormat = DataFormat.Default)]
        public List<CusProtobuf.EquipLotteryShowECont> equipLotteryShowEContList
        {
            get { return _equipLotteryShowEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
