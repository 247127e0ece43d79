/*
 * Defines two protobuf-net message contracts. FollowerBaseECont is one record made of three
 * four-byte floats, a varint entity ID and a string. FollowerBaseECont_Assemble carries a repeated
 * list of those records under tag 1, so a whole set is encoded and decoded as one message. Both
 * classes keep fields with undeclared tags in an extension object, so such data survives a decode
 * and re-encode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    //序列化文件
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerBaseECont")]
    public class FollowerBaseECont : global::ProtoBuf.IExtensible
    {
        public FollowerBaseECont() { }

        private float _atktime;
        /// <summary>
        /// Tags here begin at 2. Only the tag number and the DataFormat reach the wire, so
        /// properties can be renamed freely. Changing either one makes previously encoded data
        /// decode wrongly. FixedSize writes the float as four raw bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"atktime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float atktime
        {
            get { return _atktime; }
            set { _atktime = value; }
        }

        private float _followrange;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"followrange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float followrange
        {
            get { return _followrange; }
            set { _followrange = value; }
        }
        private float _idlerange;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"idlerange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float idlerange
        {
            get { return _idlerange; }
            set { _idlerange = value; }
        }

        private uint _entityID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint entityID
        {
            get { return _entityID; }
            set { _entityID = value; }
        }

        private string _walkgap;
        /// <summary>
        /// This required string has no empty-string fallback, so a record that was built by the
        /// constructor and never assigned reads back null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"walkgap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string walkgap
        {
            get { return _walkgap; }
            set { _walkgap = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created lazily when protobuf-net passes createIfMissing as true; it holds any tag this
        /// class does not declare.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerBaseECont_Assemble")]
    public class FollowerBaseECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and exposed without a setter, so protobuf-net appends decoded records to this
        /// existing list in the order they were encoded.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FollowerBaseECont> _followerBaseEContList = new global::System.Collections.Generic.List<FollowerBaseECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"followerBaseEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FollowerBaseECont> followerBaseEContList
        {
            get { return _followerBaseEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
