/*
 * Protocol buffer message with two required integers, phase under tag 1 and phaseTime under tag 2,
 * both written on every serialization because neither has a presence flag.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DupPhaseRsp")]
    public partial class DupPhaseRsp : global::ProtoBuf.IExtensible
    {
        private int _phase;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"phase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int phase
        {
            get { return _phase; }
            set { _phase = value; }
        }
        /// <summary>
        /// Plain int backing field: an instance built without assigning it sends phaseTime as 0
        /// rather than omitting it.
        /// </summary>
        private int _phaseTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"phaseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int phaseTime
        {
            get { return _phaseTime; }
            set { _phaseTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
