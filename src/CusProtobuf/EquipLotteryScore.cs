/*
 * Defines a protobuf message for one lottery score row, whose four members are all required, and a
 * wrapper that encodes a list of rows as repeated tag 1. Values are stored exactly as assigned,
 * with no checks. Unknown fields are kept so data carrying extra tags round-trips.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name = @"EquipLotteryScoreECont")]
    public class EquipLotteryScoreECont : IExtensible
    {
        private uint _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _type;

        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private uint _item;

        [ProtoMember(3, IsRequired = true, Name = @"item", DataFormat = DataFormat.TwosComplement)]
        public uint item { get { return _item; } set { _item = value; } }

        private string _num;

        /// <summary>
        /// num is carried as a string, not a number, and has no null fallback, so it reads null
        /// until set or decoded.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"num", DataFormat = DataFormat.Default)]
        public string num { get { return _num; } set { _num = value; } }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"EquipLotteryScoreECont_Assemble")]
    public class EquipLotteryScoreECont_Assemble : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Readonly with no setter, so decoding adds rows to this list. Decoding into a reused
        /// instance therefore appends to any rows already in it.
        /// </summary>
        private readonly List<CusProtobuf.EquipLotteryScoreECont> _equipLotteryScoreEContList = new List<CusProtobuf.EquipLotteryScoreECont>();
        [ProtoMember(1, Name = @"equipLotteryScoreEContList", DataFormat = DataFormat.Default)]
        public List<CusProtobuf.EquipLotteryScoreECont> equipLotteryScoreEContList
        {
            get { return _equipLotteryScoreEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
