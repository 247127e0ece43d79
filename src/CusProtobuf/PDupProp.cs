/*
 * Protocol buffer message with six optional scalars, one of them 64-bit, and two repeated
 * PPlayCount lists under tags 1 to 8. Each optional scalar keeps a nullable backing field that its
 * public getter hides behind 0, a paired Specified flag that reports and toggles presence, and a
 * private ShouldSerialize method protobuf-net consults before writing the tag. Since every member
 * is optional or repeated, a fresh instance serializes to zero bytes, and only assigned or filled
 * members reach the wire.
 */
namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PDupProp")]
    public partial class PDupProp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable so that not set differs from 0; dupLevel returns 0 for both, and
        /// dupLevelSpecified tells them apart.
        /// </summary>
        private int? _dupLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"dupLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dupLevel
        {
            get { return _dupLevel ?? default(int); }
            // Any assignment, 0 included, makes the field present and written under tag 1.
            set { _dupLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dupLevelSpecified
        {
            get { return _dupLevel != null; }
            // Acts only when the requested state differs from the current one: true on an unset
            // field stores 0, false on a set one clears it; with dupLevel 7, setting true keeps 7.
            set { if (value == (_dupLevel == null)) _dupLevel = value ? this.dupLevel : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by its naming convention and calls it to decide whether to write
        /// the tag; being private does not stop it.
        /// </summary>
        private bool ShouldSerializedupLevel() { return dupLevelSpecified; }
        /// <summary>
        /// Follows the Reset naming convention of System.ComponentModel; it clears the value
        /// exactly as setting the flag to false does.
        /// </summary>
        private void ResetdupLevel() { dupLevelSpecified = false; }

        private int? _dupStage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dupStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dupStage
        {
            get { return _dupStage ?? default(int); }
            set { _dupStage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dupStageSpecified
        {
            get { return _dupStage != null; }
            set { if (value == (_dupStage == null)) _dupStage = value ? this.dupStage : (int?)null; }
        }
        private bool ShouldSerializedupStage() { return dupStageSpecified; }
        private void ResetdupStage() { dupStageSpecified = false; }

        private int? _dupPhase;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"dupPhase", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dupPhase
        {
            get { return _dupPhase ?? default(int); }
            set { _dupPhase = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dupPhaseSpecified
        {
            get { return _dupPhase != null; }
            set { if (value == (_dupPhase == null)) _dupPhase = value ? this.dupPhase : (int?)null; }
        }
        private bool ShouldSerializedupPhase() { return dupPhaseSpecified; }
        private void ResetdupPhase() { dupPhaseSpecified = false; }

        /// <summary>
        /// Same nullable pattern as the int fields; as a varint, a positive value takes up to nine
        /// bytes and a negative one always takes ten.
        /// </summary>
        private long? _phaseEndTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"phaseEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long phaseEndTime
        {
            get { return _phaseEndTime ?? default(long); }
            set { _phaseEndTime = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool phaseEndTimeSpecified
        {
            get { return _phaseEndTime != null; }
            set { if (value == (_phaseEndTime == null)) _phaseEndTime = value ? this.phaseEndTime : (long?)null; }
        }
        private bool ShouldSerializephaseEndTime() { return phaseEndTimeSpecified; }
        private void ResetphaseEndTime() { phaseEndTimeSpecified = false; }

        private int? _killMonsterNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"killMonsterNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int killMonsterNum
        {
            // Unset reads as 0, indistinguishable from a count sent as 0 unless
            // killMonsterNumSpecified is checked.
            get { return _killMonsterNum ?? default(int); }
            set { _killMonsterNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool killMonsterNumSpecified
        {
            get { return _killMonsterNum != null; }
            set { if (value == (_killMonsterNum == null)) _killMonsterNum = value ? this.killMonsterNum : (int?)null; }
        }
        private bool ShouldSerializekillMonsterNum() { return killMonsterNumSpecified; }
        private void ResetkillMonsterNum() { killMonsterNumSpecified = false; }

        /// <summary>
        /// Read-only and created with the instance, so it is never null; deserialization appends
        /// each tag-6 entry, and merging into an existing instance adds to what it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PPlayCount> _playCount = new global::System.Collections.Generic.List<PPlayCount>();
        [global::ProtoBuf.ProtoMember(6, Name = @"playCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PPlayCount> playCount
        {
            get { return _playCount; }
        }

        /// <summary>
        /// Same element type as playCount but a separate list under tag 7; entries in one are not
        /// reflected in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PPlayCount> _statisticCount = new global::System.Collections.Generic.List<PPlayCount>();
        [global::ProtoBuf.ProtoMember(7, Name = @"statisticCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PPlayCount> statisticCount
        {
            get { return _statisticCount; }
        }

        /// <summary>
        /// Follows the same presence rules as the other optional ints, under tag 8.
        /// </summary>
        private int? _sceneMergeNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"sceneMergeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sceneMergeNum
        {
            get { return _sceneMergeNum ?? default(int); }
            set { _sceneMergeNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sceneMergeNumSpecified
        {
            get { return _sceneMergeNum != null; }
            set { if (value == (_sceneMergeNum == null)) _sceneMergeNum = value ? this.sceneMergeNum : (int?)null; }
        }
        private bool ShouldSerializesceneMergeNum() { return sceneMergeNumSpecified; }
        private void ResetsceneMergeNum() { sceneMergeNumSpecified = false; }

        /// <summary>
        /// Holds any tags this contract does not declare so they survive being read and written
        /// back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
