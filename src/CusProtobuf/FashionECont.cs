/*
 * Declares four protobuf-net messages, each paired with a wrapper message that carries a list of
 * them as field 1. The first has eleven required uint fields. The second and third each hold a
 * required uint id and a required string type. The fourth holds a required uint id and exp and a
 * required string attr. No field here is optional, so every number is written on each
 * serialization even when it holds zero, and string getters return null when nothing was assigned.
 * Each class keeps unknown fields it reads in its own extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
    [Serializable]
    [ProtoContract(Name = @"FashionECont")]
    public class FashionECont: IExtensible
    {
        private uint _id;
        /// <summary>
        /// name is held as a uint, not as text, and is written as a varint like the other fields.
        /// </summary>
        private uint _name;
        private uint _uId;
        private uint _type;
        private uint _qua;
        private uint _position;
        private uint _career;
        private uint _costType;
        private uint _attrType;
        private uint _exp;
        private uint _starMax;
        /// <summary>
        /// Storage created lazily for fields this class does not declare, filled while reading.
        /// </summary>
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.TwosComplement)]
        public uint name
        {
            get { return _name; }
            set { _name = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"uId", DataFormat = DataFormat.TwosComplement)]
        public uint uId
        {
            get { return _uId; }
            set { _uId = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"qua", DataFormat = DataFormat.TwosComplement)]
        public uint qua
        {
            get { return _qua; }
            set { _qua = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"position", DataFormat = DataFormat.TwosComplement)]
        public uint position
        {
            get { return _position; }
            set { _position = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"career", DataFormat = DataFormat.TwosComplement)]
        public uint career
        {
            get { return _career; }
            set { _career = value; }
        }

        [ProtoMember(8, IsRequired = true, Name = @"costType", DataFormat = DataFormat.TwosComplement)]
        public uint costType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"attrType", DataFormat = DataFormat.TwosComplement)]
        public uint attrType
        {
            get { return _attrType; }
            set { _attrType = value; }
        }

        /// <summary>
        /// Required, so a zero exp is still written to the wire as field 10.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"starMax", DataFormat = DataFormat.TwosComplement)]
        public uint starMax
        {
            get { return _starMax; }
            set { _starMax = value; }
        }

        /// <summary>
        /// Passes the field by reference so the helper can create and store the extension object
        /// the first time createIfMissing is true. When createIfMissing is false and nothing is
        /// stored yet, nothing is created.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"FashionECont_Assemble")]
    public class FashionECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A readonly list exposed without a setter; protobuf-net adds decoded FashionECont items
        /// to it in wire order.
        /// </summary>
        private readonly List<FashionECont> _fashionEContList = new List<FashionECont>();
        [ProtoMember(1, Name = @"fashionEContList", DataFormat = DataFormat.Default)]
        public List<FashionECont> fashionEContList
        {
            get { return _fashionEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// A second message holding only an id and a type string, both required.
    /// </summary>
    [Serializable]
    [ProtoContract(Name = @"FashionStarECont")]
    public class FashionStarECont: IExtensible
    {
        private uint _id;
        /// <summary>
        /// A string type, unlike the uint type in FashionECont; it reads as null until assigned.
        /// </summary>
        private string _type;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Required field 2 is length-delimited text; DataFormat.Default selects plain string
        /// encoding.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"FashionStarECont_Assemble")]
    public class FashionStarECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Field 1 of the wrapper is repeated, and each element becomes its own length-prefixed
        /// FashionStarECont.
        /// </summary>
        private readonly List<FashionStarECont> _fashionStarEContList = new List<FashionStarECont>();
        [ProtoMember(1, Name = @"fashionStarEContList", DataFormat = DataFormat.Default)]
        public List<FashionStarECont> fashionStarEContList
        {
            get { return _fashionStarEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable]
    [ProtoContract(Name = @"FashionAttrECont")]
    public class FashionAttrECont: IExtensible
    {
        private uint _id;
        /// <summary>
        /// Same shape as FashionStarECont; the two messages share tag numbers but are separate
        /// contract types.
        /// </summary>
        private string _type;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"FashionAttrECont_Assemble")]
    public class FashionAttrECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Starts empty; merging a second payload into the same instance appends to the list rather
        /// than replacing it.
        /// </summary>
        private readonly List<FashionAttrECont> _fashionAttrEContList = new List<FashionAttrECont>();
        [ProtoMember(1, Name = @"fashionAttrEContList", DataFormat = DataFormat.Default)]
        public List<FashionAttrECont> fashionAttrEContList
        {
            get { return _fashionAttrEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable]
    [ProtoContract(Name = @"FashionCabinetECont")]
    public class FashionCabinetECont: IExtensible
    {
        private uint _id;
        /// <summary>
        /// exp is a required uint, written even when zero.
        /// </summary>
        private uint _exp;
        /// <summary>
        /// Required string that reads as null until assigned, since no empty-string default is
        /// applied.
        /// </summary>
        private string _attr;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public uint exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"attr", DataFormat = DataFormat.Default)]
        public string attr
        {
            get { return _attr; }
            set { _attr = value; }
        }

        /// <summary>
        /// Each message type has its own extension object, so unknown fields stay attached to the
        /// message they arrived with.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"FashionCabinetECont_Assemble")]
    public class FashionCabinetECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// A readonly list filled during deserialization in wire order; an empty list writes no
        /// field 1 entries at all.
        /// </summary>
        private readonly List<FashionCabinetECont> _fashionCabinetEContList = new List<FashionCabinetECont>();
        [ProtoMember(1, Name = @"fashionCabinetEContList", DataFormat = DataFormat.Default)]
        public List<FashionCabinetECont> fashionCabinetEContList
        {
            get { return _fashionCabinetEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
