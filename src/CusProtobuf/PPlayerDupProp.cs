/*
 * Protocol buffer message made only of three repeated fields: two PPlayCount lists under tags 1
 * and 2 and a PPlayerDupLimit list under tag 3. Each list is created with the instance and exposed
 * without a setter, so it is never null and is filled by adding items.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PPlayerDupProp")]
    public partial class PPlayerDupProp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// An empty list writes nothing; each item is written as its own length-prefixed tag-1
        /// entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PPlayCount> _playStatistic = new global::System.Collections.Generic.List<PPlayCount>();
        [global::ProtoBuf.ProtoMember(1, Name = @"playStatistic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PPlayCount> playStatistic
        {
            get { return _playStatistic; }
        }

        private readonly global::System.Collections.Generic.List<PPlayCount> _playCount = new global::System.Collections.Generic.List<PPlayCount>();
        [global::ProtoBuf.ProtoMember(2, Name = @"playCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PPlayCount> playCount
        {
            get { return _playCount; }
        }

        /// <summary>
        /// Merging serialized data into an existing instance appends to this list instead of
        /// replacing its items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PPlayerDupLimit> _limitList = new global::System.Collections.Generic.List<PPlayerDupLimit>();
        [global::ProtoBuf.ProtoMember(3, Name = @"limitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PPlayerDupLimit> limitList
        {
            get { return _limitList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
