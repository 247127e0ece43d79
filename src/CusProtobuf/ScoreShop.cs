/*
 * Defines a protobuf message for one score shop row, holding required id, item, cost and type, and
 * a wrapper that encodes a list of rows as repeated tag 1. All members are stored as assigned,
 * with no validation, and unknown wire fields are kept for round-tripping.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name = @"ScoreShopECont")]
    public class ScoreShopECont : IExtensible
    {
        private uint _id;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private string _item;

        /// <summary>
        /// item is a required string with no fallback, so it reads null until set or decoded.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"item", DataFormat = DataFormat.Default)]
        public string item { get { return _item; } set { _item = value; } }

        private uint _cost;

        [ProtoMember(3, IsRequired = true, Name = @"cost", DataFormat = DataFormat.TwosComplement)]
        public uint cost { get { return _cost; } set { _cost = value; } }

        private uint _type;

        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type { get { return _type; } set { _type = value; } }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"ScoreShopECont_Assemble")]
    public class ScoreShopECont_Assemble : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// Readonly and never replaced, so protobuf-net adds decoded rows to it. An empty list
        /// writes nothing, and decoding into a reused instance appends to the rows already there.
        /// </summary>
        private readonly List<CusProtobuf.ScoreShopECont> _scoreShopEContList = new List<CusProtobuf.ScoreShopECont>();
        [ProtoMember(1, Name = @"scoreShopEContList", DataFormat = DataFormat.Default)]
        public List<CusProtobuf.ScoreShopECont> scoreShopEContList
        {
            get { return _scoreShopEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
