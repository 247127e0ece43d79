/*
 * Describes a protobuf-net message with six required fields, two strings and four uint values. A
 * wrapper message holds these messages as repeated field 1. Because every field is required, each
 * one is written even when it holds zero, and the class keeps no presence flags.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
    [Serializable]
    [ProtoContract(Name = @"ExpressionPropECont")]
    public class ExpressionPropECont: IExtensible
    {
        private uint _id;
        /// <summary>
        /// The getter returns null as stored rather than an empty string, so readers must handle
        /// null when nothing was assigned.
        /// </summary>
        private string _tag;
        private string _name_arr;
        private uint _width;
        private uint _height_scale;
        private uint _emojy;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"tag", DataFormat = DataFormat.Default)]
        public string tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"name_arr", DataFormat = DataFormat.Default)]
        public string name_arr
        {
            get { return _name_arr; }
            set { _name_arr = value; }
        }

        /// <summary>
        /// TwosComplement on a uint gives plain varint encoding, so small values take fewer bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"width", DataFormat = DataFormat.TwosComplement)]
        public uint width
        {
            get { return _width; }
            set { _width = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"height_scale", DataFormat = DataFormat.TwosComplement)]
        public uint height_scale
        {
            get { return _height_scale; }
            set { _height_scale = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"emojy", DataFormat = DataFormat.TwosComplement)]
        public uint emojy
        {
            get { return _emojy; }
            set { _emojy = value; }
        }

        /// <summary>
        /// Keeps fields that this class does not declare, so they survive a read and write cycle.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"ExpressionPropECont_Assemble")]
    public class ExpressionPropECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Starts empty and is never replaced; deserializing into an existing instance adds to
        /// whatever the list already holds.
        /// </summary>
        private readonly List<ExpressionPropECont> _expressionPropEContList = new List<ExpressionPropECont>();
        [ProtoMember(1, Name = @"expressionPropEContList", DataFormat = DataFormat.Default)]
        public List<ExpressionPropECont> expressionPropEContList
        {
            get { return _expressionPropEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
