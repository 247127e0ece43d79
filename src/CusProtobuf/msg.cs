#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

    /// <summary>
    /// Carries a uid, a position and an optional timestamp. The numbers in the ProtoMember
    /// attributes are the tags written on the wire, so properties can be renamed freely, but
    /// changing or reusing a number breaks the reading of bytes already encoded with the old
    /// layout.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"StopMoveRsp")]
    [global::System.Serializable]
    public class StopMoveRsp : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private PVector3 _pos;
        /// <summary>
        /// Nullable so that absent is distinct from 0: null means tag 3 is left out on write and
        /// stays null when the tag is missing on read.
        /// </summary>
        private ulong? _timestamp;
        /// <summary>
        /// Holds fields found on the wire that this contract does not declare; it stays null until
        /// something asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it is 0, so a uid of 0 still
        /// goes out as the tag byte 0x08 followed by one 0x00 byte instead of being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        /// <summary>
        /// Default format on a message-typed member means it is written as a length-delimited
        /// nested message under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        /// <summary>
        /// For an unsigned 64-bit value, TwosComplement is a plain varint of seven bits per byte:
        /// for example, 300 becomes 0xAC 0x02, two bytes after the tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            // Yields 0 when the field is absent, so this getter cannot tell an absent timestamp
            // from a sent 0; read timestampSpecified for that.
            get { return _timestamp ?? default; }
            // Any assignment, 0 included, makes the field present, so it will be serialized.
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                // Acts only when the requested state differs from the current one. Asking for true
                // while null stores the getter's fallback 0, and asking for false while set clears
                // the value. For example, with 42 stored, false clears it and a later true gives
                // 0, not 42.
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        /// <summary>
        /// protobuf-net skips the member when this returns false; it matches the method to the
        /// property by name, so renaming one without the other loses the optional behaviour.
        /// </summary>
        private bool ShouldSerializetimestamp() => timestampSpecified;
        /// <summary>
        /// Reset to default here means making the field absent again, not storing 0.
        /// </summary>
        private void Resettimestamp() => timestampSpecified = false;

        /// <summary>
        /// Implemented explicitly, so it is reachable only through IExtensible; the helper
        /// allocates the store through the ref only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tags 1 to 5 are required and written even when zero; targetId and timestamp at tags 6 and 7
    /// are optional and follow the same nullable-plus-Specified scheme as StopMoveRsp.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CastSkillReq")]
    [global::System.Serializable]
    public class CastSkillReq : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private PVector3 _pos;
        private PVector3 _dir;
        private int _skillId;
        private int _motionId;
        /// <summary>
        /// Null means no target was given; the targetId getter then reports 0, which looks like a
        /// real id unless targetIdSpecified is checked.
        /// </summary>
        private uint? _targetId;
        private ulong? _timestamp;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        /// <summary>
        /// Like pos, dir is encoded as its own nested message, under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        
        /// <summary>
        /// Signed TwosComplement uses plain varints, so a negative id is sign-extended: -1 takes
        /// ten bytes after the tag, while 1 takes one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"motionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int motionId
        {
            get { return _motionId; }
            set { _motionId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetId
        {
            // Returns 0 when absent; assigning any value, 0 included, marks the target as present.
            get { return _targetId ?? default; }
            set { _targetId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetIdSpecified
        {
            get => _targetId != null;
            set
            {
                // Same toggle as the other Specified setters: turning it on while absent stores 0,
                // and turning it off clears any stored id.
                if (value == (_targetId == null))
                    _targetId = value ? targetId : (uint?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls this to omit tag 6 when no target is set.
        /// </summary>
        private bool ShouldSerializetargetId() => targetIdSpecified;
        private void ResettargetId() => targetIdSpecified = false;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            get { return _timestamp ?? default; }
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        /// <summary>
        /// Keeps tag 7 off the wire when no timestamp was assigned.
        /// </summary>
        private bool ShouldSerializetimestamp() => timestampSpecified;
        private void Resettimestamp() => timestampSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Same first six tags as CastSkillReq, plus an optional state at tag 7, which pushes timestamp
    /// to tag 8. Tag 7 therefore means state here but timestamp in CastSkillReq, so the bytes of
    /// one class must not be decoded as the other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CastSkillRsp")]
    [global::System.Serializable]
    public class CastSkillRsp : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private PVector3 _pos;
        private PVector3 _dir;
        private int _skillId;
        private int _motionId;
        private uint? _targetId;
        /// <summary>
        /// Nullable so an unset state is left off the wire rather than sent as 0.
        /// </summary>
        private int? _state;
        private ulong? _timestamp;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"motionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int motionId
        {
            get { return _motionId; }
            set { _motionId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetId
        {
            get { return _targetId ?? default; }
            set { _targetId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetIdSpecified
        {
            get => _targetId != null;
            set
            {
                if (value == (_targetId == null))
                    _targetId = value ? targetId : (uint?)null;
            }
        }
        private bool ShouldSerializetargetId() => targetIdSpecified;
        private void ResettargetId() => targetIdSpecified = false;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int state
        {
            // Reports 0 when no state was received or set; stateSpecified separates that case from
            // a real 0.
            get { return _state ?? default; }
            set { _state = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stateSpecified
        {
            get => _state != null;
            set
            {
                // For example, with state 5 stored, setting false makes the two sides equal (false
                // == false) and clears it; a later true stores 0, not 5.
                if (value == (_state == null))
                    _state = value ? state : (int?)null;
            }
        }
        /// <summary>
        /// Lets protobuf-net drop tag 7 while state is absent.
        /// </summary>
        private bool ShouldSerializestate() => stateSpecified;
        private void Resetstate() => stateSpecified = false;

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            get { return _timestamp ?? default; }
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                // Same toggle: turning it on while absent yields a timestamp of 0.
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        private bool ShouldSerializetimestamp() => timestampSpecified;
        private void Resettimestamp() => timestampSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Tag for tag, the same layout and types as CastSkillReq, so bytes written from either class
    /// decode into the other with identical values.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SyncCastSkillRsp")]
    [global::System.Serializable]
    public class SyncCastSkillRsp : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private PVector3 _pos;
        private PVector3 _dir;
        private int _skillId;
        private int _motionId;
        /// <summary>
        /// Absent unless a target is assigned; tag 6 is then omitted.
        /// </summary>
        private uint? _targetId;
        private ulong? _timestamp;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"motionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int motionId
        {
            get { return _motionId; }
            set { _motionId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetId
        {
            get { return _targetId ?? default; }
            set { _targetId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetIdSpecified
        {
            get => _targetId != null;
            set
            {
                // Turning the flag on without assigning targetId stores 0 as the target.
                if (value == (_targetId == null))
                    _targetId = value ? targetId : (uint?)null;
            }
        }
        private bool ShouldSerializetargetId() => targetIdSpecified;
        private void ResettargetId() => targetIdSpecified = false;

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            get { return _timestamp ?? default; }
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                // Turning it off drops tag 7 from the next write.
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        private bool ShouldSerializetimestamp() => timestampSpecified;
        private void Resettimestamp() => timestampSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Pairs a uid with a skill effect id, both required, and an optional target and timestamp at
    /// tags 3 and 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SyncCastSkillEffectRsp")]
    [global::System.Serializable]
    public class SyncCastSkillEffectRsp : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private uint _skillEffectId;
        private uint? _targetId;
        private ulong? _timestamp;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        /// <summary>
        /// Written as an unsigned varint even when 0, because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillEffectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint skillEffectId
        {
            get { return _skillEffectId; }
            set { _skillEffectId = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint targetId
        {
            // Gives 0 when no target is present; check targetIdSpecified before treating 0 as an
            // id.
            get { return _targetId ?? default; }
            set { _targetId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool targetIdSpecified
        {
            get => _targetId != null;
            set
            {
                // Acts only on a change of state, as in the other classes.
                if (value == (_targetId == null))
                    _targetId = value ? targetId : (uint?)null;
            }
        }
        private bool ShouldSerializetargetId() => targetIdSpecified;
        private void ResettargetId() => targetIdSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            get { return _timestamp ?? default; }
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                // Same toggle for timestamp: on while absent stores 0, off while set clears it.
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        private bool ShouldSerializetimestamp() => timestampSpecified;
        private void Resettimestamp() => timestampSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries a uid, position and direction, all required, with an optional timestamp at tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SyncStopSkillRsp")]
    [global::System.Serializable]
    public class SyncStopSkillRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Unlike the other classes, uid here is signed; for values from 0 to int.MaxValue the
        /// varint bytes are the same as for an unsigned uid, while a negative value is
        /// sign-extended to ten bytes.
        /// </summary>
        private int _uid;
        private PVector3 _pos;
        private PVector3 _dir;
        private ulong? _timestamp;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 pos
        {
            get { return _pos; }
            set { _pos = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVector3 dir
        {
            get { return _dir; }
            set { _dir = value; }
        }
        
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong timestamp
        {
            // Returns 0 while no timestamp is set.
            get { return _timestamp ?? default; }
            set { _timestamp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool timestampSpecified
        {
            get => _timestamp != null;
            set
            {
                // Turning it on without assigning a value stores 0, and that 0 is then serialized.
                if (value == (_timestamp == null))
                    _timestamp = value ? timestamp : (ulong?)null;
            }
        }
        private bool ShouldSerializetimestamp() => timestampSpecified;
        private void Resettimestamp() => timestampSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One damage entry, a required uid and amount with an optional type, carried as the elements
    /// of SyncDamageRsp.damageList.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PDamageInfo")]
    [global::System.Serializable]
    public class PDamageInfo : global::ProtoBuf.IExtensible
    {
        private uint _uid;
        private int _damage;
        private int? _damageType;
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint uid
        {
            get { return _uid; }
            set { _uid = value; }
        }
        
        /// <summary>
        /// Negative amounts are legal for the type and take ten varint bytes on the wire; small
        /// positive amounts take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damageType
        {
            // An absent damage type reads as 0 here.
            get { return _damageType ?? default; }
            set { _damageType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool damageTypeSpecified
        {
            get => _damageType != null;
            set
            {
                // Turning it off clears the type, so tag 3 is omitted.
                if (value == (_damageType == null))
                    _damageType = value ? damageType : (int?)null;
            }
        }
        private bool ShouldSerializedamageType() => damageTypeSpecified;
        private void ResetdamageType() => damageTypeSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Batches damage entries with optional skill, effect and buff ids. Here each backing field is
    /// declared beside its property, but the behaviour matches the other classes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SyncDamageRsp")]
    [global::System.Serializable]
    public class SyncDamageRsp : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created once and read-only with no setter, so it is never null and protobuf-net adds
        /// decoded entries into this same list. Decoding into an instance that already holds
        /// entries appends to them, and an empty list writes nothing for tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PDamageInfo> _damageList = new global::System.Collections.Generic.List<PDamageInfo>();
        /// <summary>
        /// No IsRequired on a repeated member; each entry goes out as its own length-delimited
        /// record under tag 1, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PDamageInfo> damageList
        {
            get { return _damageList; }
        }
  
        /// <summary>
        /// Null means no skill id; the getter then reports 0.
        /// </summary>
        private int? _skillId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId ?? default; }
            set { _skillId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillIdSpecified
        {
            get => _skillId != null;
            set
            {
                // Turning it on while absent stores 0; turning it off while set clears the id.
                if (value == (_skillId == null))
                    _skillId = value ? skillId : (int?)null;
            }
        }
        private bool ShouldSerializeskillId() => skillIdSpecified;
        private void ResetskillId() => skillIdSpecified = false;

        private int? _effectId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectId
        {
            get { return _effectId ?? default; }
            set { _effectId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effectIdSpecified
        {
            get => _effectId != null;
            set
            {
                // Same toggle for effectId.
                if (value == (_effectId == null))
                    _effectId = value ? effectId : (int?)null;
            }
        }
        private bool ShouldSerializeeffectId() => effectIdSpecified;
        private void ReseteffectId() => effectIdSpecified = false;

        private int? _buffId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffId
        {
            get { return _buffId ?? default; }
            set { _buffId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buffIdSpecified
        {
            get => _buffId != null;
            set
            {
                // Same toggle for buffId.
                if (value == (_buffId == null))
                    _buffId = value ? buffId : (int?)null;
            }
        }
        /// <summary>
        /// Drops tag 4 while no buff id is set.
        /// </summary>
        private bool ShouldSerializebuffId() => buffIdSpecified;
        private void ResetbuffId() => buffIdSpecified = false;

        /// <summary>
        /// Holds undeclared fields read from the wire, allocated only on request.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A damage amount with an optional type and optional skill, effect and buff ids, but no uid.
    /// Its skill, effect and buff ids sit at tags 3 to 5, while SyncDamageRsp uses 2 to 4, so the
    /// two layouts cannot be swapped.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"PActorDamageInfo")]
    [global::System.Serializable]
    public class PActorDamageInfo : global::ProtoBuf.IExtensible
    {
        private int _damage;
        private int? _damageType;
        private int? _skillId;
        private int? _effectId;
        private int? _buffId;
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// The only required member, always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damage
        {
            get { return _damage; }
            set { _damage = value; }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int damageType
        {
            get { return _damageType ?? default; }
            set { _damageType = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool damageTypeSpecified
        {
            get => _damageType != null;
            set
            {
                // Turning it off clears the type; turning it on while absent stores 0.
                if (value == (_damageType == null))
                    _damageType = value ? damageType : (int?)null;
            }
        }
        private bool ShouldSerializedamageType() => damageTypeSpecified;
        private void ResetdamageType() => damageTypeSpecified = false;

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId ?? default; }
            set { _skillId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillIdSpecified
        {
            get => _skillId != null;
            set
            {
                // Same toggle for skillId, at tag 3 in this class.
                if (value == (_skillId == null))
                    _skillId = value ? skillId : (int?)null;
            }
        }
        private bool ShouldSerializeskillId() => skillIdSpecified;
        private void ResetskillId() => skillIdSpecified = false;

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"effectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int effectId
        {
            get { return _effectId ?? default; }
            set { _effectId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool effectIdSpecified
        {
            get => _effectId != null;
            set
            {
                // Same toggle for effectId, tag 4.
                if (value == (_effectId == null))
                    _effectId = value ? effectId : (int?)null;
            }
        }
        private bool ShouldSerializeeffectId() => effectIdSpecified;
        private void ReseteffectId() => effectIdSpecified = false;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"buffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buffId
        {
            get { return _buffId ?? default; }
            set { _buffId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool buffIdSpecified
        {
            get => _buffId != null;
            set
            {
                // Same toggle for buffId, tag 5.
                if (value == (_buffId == null))
                    _buffId = value ? buffId : (int?)null;
            }
        }
        /// <summary>
        /// Omits tag 5 while no buff id is set.
        /// </summary>
        private bool ShouldSerializebuffId() => buffIdSpecified;
        private void ResetbuffId() => buffIdSpecified = false;

        /// <summary>
        /// Reachable only through IExtensible; the store is created lazily when createIfMissing is
        /// true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
