/*
 * Defines a two-field protobuf-net message with no optional fields: a uint id at tag 1 and a float
 * high at tag 2. Both are required and so are written even when 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
       [global::System.Serializable, ProtoContract(Name = @"StoryEntityECont")]
    public class StoryEntityECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private float _high;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// FixedSize writes high as a 4-byte IEEE float rather than a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"high", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float high
        {
            get { return _high; }
            set { _high = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
