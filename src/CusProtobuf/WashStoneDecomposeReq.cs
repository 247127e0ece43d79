/*
 * Declares WashStoneDecomposeReq, a protobuf-net message holding a repeated list of integer uids
 * at tag 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WashStoneDecomposeReq")]
    public class WashStoneDecomposeReq : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Created once and readonly, so uids is never null. Deserialization appends to it, and an
        /// empty list writes no tag-1 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _uids = new global::System.Collections.Generic.List<int>();

        /// <summary>
        /// Without IsPacked, each uid is written as a separate tag-1 varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"uids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> uids
        {
            get { return _uids; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
