/*
 * Carries one record as a protobuf-net message with three required fields: a uint id at tag 1 and
 * signed 64-bit upCost and accCost at tags 2 and 3. All three are written every time, 0 included,
 * and have no presence flags. With TwosComplement, a negative long is encoded as a ten-byte
 * varint, larger than any small positive value. Tags the class does not declare are kept in the
 * extension object.
 */
using ProtoBuf;
namespace CusProtobuf
{
    [System.Serializable, ProtoContract(Name = @"RuneUpgradeECont")]
    public class RuneUpgradeECont : IExtensible
    {
        private uint _id;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat =DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private long _upCost;
        [ProtoMember(2, IsRequired = true, Name = @"upCost", DataFormat =DataFormat.TwosComplement)]
        public long upCost
        {
            get { return _upCost; }
            set { _upCost = value; }
        }
        private long _accCost;
        [ProtoMember(3, IsRequired = true, Name = @"accCost", DataFormat =DataFormat.TwosComplement)]
        public long accCost
        {
            get { return _accCost; }
            set { _accCost = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
