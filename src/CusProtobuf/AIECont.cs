/*
 * Defines a protobuf-net message with one required unsigned id at tag 1 and thirty-seven optional
 * members at tags 2 to 38, holding unsigned integers, floats and strings. Each optional member
 * keeps its value in a nullable or string backing field, and null in that field means absent. For
 * an absent member the public property returns 0, 0f or an empty string, and the matching
 * Specified property reports and toggles presence. The private ShouldSerialize and Reset methods
 * both forward to that flag, so presence is decided in one place. Fields on the wire whose tags
 * match no member are kept in an extension object, so they survive a read-and-write round trip.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace CusProtobuf
{
    /// <summary>
    /// Only the tag numbers in the ProtoMember attributes are written to binary output; the Name
    /// strings are not. Renumbering a tag, or changing a member's wire type, makes stored data
    /// decode into the wrong member or fail to decode. Serializable opts the type into .NET runtime
    /// serialization, which works on the private fields rather than on these properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AIECont")]
    public class AIECont : IExtensible
    {
        /// <summary>
        /// Unlike the optional members, id has a plain uint backing field and no presence flag, so
        /// a new instance holds 0 and that 0 is written like any other value.
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired makes protobuf-net write tag 1 every time, even when id is 0. TwosComplement
        /// on an unsigned type gives a standard varint, so a value of 1 takes one byte and 300
        /// takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// A null _desc means the member is absent. An empty string is a present value and is still
        /// written.
        /// </summary>
        private string _desc;
        /// <summary>
        /// DataFormat.Default on a string gives a length-delimited field: the key, a varint byte
        /// count, then the UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            // Returns an empty string rather than null when absent, so this property cannot tell
            // absent from empty; descSpecified can.
            get { return _desc ?? ""; }
            // Assigning null clears presence. Assigning any string, the empty string included,
            // makes the member present.
            set { _desc = value; }
        }
        /// <summary>Gets or sets whether desc should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool descSpecified
        {
          // Presence is exactly "backing field not null". ShouldSerializedesc and Resetdesc both
          // go through this property, so changing this test also changes what gets serialized.
          get { return _desc != null; }
          // The condition is true only when the requested state differs from the current one.
          // Setting true on an absent member stores this.desc, which at that moment is the empty
          // string, so the member becomes present and empty. Setting false on a present member
          // stores null. A request that matches the current state changes nothing, so setting true
          // never overwrites existing text.
          set { if (value == (_desc == null)) _desc = value ? this.desc : (string)null; }
        }
        /// <summary>
        /// Private and found only by name through the ShouldSerialize convention. Returning false
        /// leaves tag 2 out of the output entirely.
        /// </summary>
        private bool ShouldSerializedesc() { return descSpecified; }
        /// <summary>
        /// Clears through the flag's setter rather than writing null directly, so every way of
        /// clearing takes the same path. It follows the ComponentModel Reset naming convention.
        /// </summary>
        private void Resetdesc() { descSpecified = false; }

        /// <summary>
        /// Nullable, so that a 0 stored on purpose can be told apart from a member that was never
        /// set.
        /// </summary>
        private uint? _auto;
        /// <summary>
        /// Tag 3 is an unsigned varint like id, but optional: it is left out of the output while
        /// _auto is null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"auto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint auto
        {
            // Reading an absent member yields 0 and does not change its presence.
            get { return _auto ?? default(uint); }
            // Any assignment makes the member present, 0 included. For example, auto = 0 on a new
            // instance turns autoSpecified from false to true and adds tag 3 with value 0 to the
            // output.
            set { _auto = value; }
        }
        /// <summary>Gets or sets whether auto should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool autoSpecified
        {
          get { return _auto != null; }
          // Worked case: on a new instance auto reads 0. Setting autoSpecified = true stores 0
          // into _auto, so the member is now present while the number stays 0. Setting
          // autoSpecified = false afterwards puts null back.
          set { if (value == (_auto == null)) _auto = value ? this.auto : (uint?)null; }
        }
        /// <summary>
        /// Computed from the backing field at write time, so there is no separate flag that could
        /// drift out of step with the value.
        /// </summary>
        private bool ShouldSerializeauto() { return autoSpecified; }
        private void Resetauto() { autoSpecified = false; }

        /// <summary>
        /// As with auto, a 0 returned by the getter looks the same whether it was stored or is the
        /// absent default. Only typeSpecified separates the two.
        /// </summary>
        private uint? _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            // Copying with other.type = this.type marks type present on the other instance even
            // when it is absent here, because the getter returns 0. Copy typeSpecified as well, or
            // check it first.
            get { return _type ?? default(uint); }
            set { _type = value; }
        }
        /// <summary>Gets or sets whether type should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeSpecified
        {
          get { return _type != null; }
          set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
        }
        private bool ShouldSerializetype() { return typeSpecified; }
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// The first float member. Every float here is held as float? so that absent can be told
        /// apart from 0f.
        /// </summary>
        private float? _thinkGap;
        /// <summary>
        /// A float with FixedSize is written as four little-endian IEEE 754 bytes whatever its
        /// value. At tag 5 the key takes one byte, so a present thinkGap costs five bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"thinkGap", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float thinkGap
        {
            // An absent float reads as 0f. A stored NaN still counts as present, because presence
            // is a null test, not a numeric comparison.
            get { return _thinkGap ?? default(float); }
            set { _thinkGap = value; }
        }
        /// <summary>Gets or sets whether thinkGap should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool thinkGapSpecified
        {
          get { return _thinkGap != null; }
          set { if (value == (_thinkGap == null)) _thinkGap = value ? this.thinkGap : (float?)null; }
        }
        private bool ShouldSerializethinkGap() { return thinkGapSpecified; }
        private void ResetthinkGap() { thinkGapSpecified = false; }

        /// <summary>
        /// Unlike thinkGap, this member is a string and is written as a length-delimited field.
        /// This class stores the text as given and does not parse or check it.
        /// </summary>
        private string _attackGap;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attackGap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attackGap
        {
            get { return _attackGap ?? ""; }
            set { _attackGap = value; }
        }
        /// <summary>Gets or sets whether attackGap should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attackGapSpecified
        {
          get { return _attackGap != null; }
          // Setting attackGapSpecified true on an absent member stores an empty string. That empty
          // string is then written as a zero-length field rather than left out.
          set { if (value == (_attackGap == null)) _attackGap = value ? this.attackGap : (string)null; }
        }
        private bool ShouldSerializeattackGap() { return attackGapSpecified; }
        private void ResetattackGap() { attackGapSpecified = false; }

        private string _skillGap;
        /// <summary>
        /// Tag 7 is length-delimited. Changing this member to a numeric type would change its wire
        /// type to varint, and data written earlier would no longer read correctly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"skillGap", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skillGap
        {
            get { return _skillGap ?? ""; }
            set { _skillGap = value; }
        }
        /// <summary>Gets or sets whether skillGap should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillGapSpecified
        {
          get { return _skillGap != null; }
          set { if (value == (_skillGap == null)) _skillGap = value ? this.skillGap : (string)null; }
        }
        private bool ShouldSerializeskillGap() { return skillGapSpecified; }
        private void ResetskillGap() { skillGapSpecified = false; }

        private string _idleGap;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"idleGap", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string idleGap
        {
            get { return _idleGap ?? ""; }
            set { _idleGap = value; }
        }
        /// <summary>Gets or sets whether idleGap should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool idleGapSpecified
        {
          // XmlSerializer honours a public bool property named after a member plus Specified when
          // deciding whether to emit that member. The XmlIgnore on this flag keeps the flag itself
          // out of the XML.
          get { return _idleGap != null; }
          set { if (value == (_idleGap == null)) _idleGap = value ? this.idleGap : (string)null; }
        }
        private bool ShouldSerializeidleGap() { return idleGapSpecified; }
        private void ResetidleGap() { idleGapSpecified = false; }

        private float? _thinkHit;
        /// <summary>
        /// Tag 9 resumes the float members after three string members. Any float assigned here, NaN
        /// and infinity included, counts as present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired=false, Name=@"thinkHit", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float thinkHit
        {
            get { return _thinkHit ?? default(float); }
            set { _thinkHit = value; }
        }
        /// <summary>Gets or sets whether thinkHit should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool thinkHitSpecified
        {
          get { return _thinkHit != null; }
          set { if (value == (_thinkHit == null)) _thinkHit = value ? this.thinkHit : (float?)null; }
        }
        private bool ShouldSerializethinkHit() { return thinkHitSpecified; }
        private void ResetthinkHit() { thinkHitSpecified = false; }

        private float? _skillHit;
        [global::ProtoBuf.ProtoMember(10, IsRequired=false, Name=@"skillHit", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float skillHit
        {
            // Returns 0f when absent, and that 0f is also a legal stored value. Callers that must
            // tell the two apart check skillHitSpecified.
            get { return _skillHit ?? default(float); }
            set { _skillHit = value; }
        }
        /// <summary>Gets or sets whether skillHit should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillHitSpecified
        {
          get { return _skillHit != null; }
          set { if (value == (_skillHit == null)) _skillHit = value ? this.skillHit : (float?)null; }
        }
        private bool ShouldSerializeskillHit() { return skillHitSpecified; }
        /// <summary>
        /// Setting skillHitSpecified = false does nothing when the member is already absent, so
        /// calling ResetskillHit repeatedly is harmless.
        /// </summary>
        private void ResetskillHit() { skillHitSpecified = false; }

        private float? _reselect;
        [global::ProtoBuf.ProtoMember(11, IsRequired=false, Name=@"reselect", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float reselect
        {
            get { return _reselect ?? default(float); }
            set { _reselect = value; }
        }
        /// <summary>Gets or sets whether reselect should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool reselectSpecified
        {
          // Browsable(false) on reselectSpecified hides the flag from property grids. The reselect
          // property itself carries no such attribute.
          get { return _reselect != null; }
          set { if (value == (_reselect == null)) _reselect = value ? this.reselect : (float?)null; }
        }
        private bool ShouldSerializereselect() { return reselectSpecified; }
        private void Resetreselect() { reselectSpecified = false; }

        private uint? _seek;
        /// <summary>
        /// The only unsigned member between tags 9 and 20. Its varint grows with the value,
        /// reaching five bytes for values at or above 2^28.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired=false, Name=@"seek", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint seek
        {
            get { return _seek ?? default(uint); }
            set { _seek = value; }
        }
        /// <summary>Gets or sets whether seek should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seekSpecified
        {
          get { return _seek != null; }
          set { if (value == (_seek == null)) _seek = value ? this.seek : (uint?)null; }
        }
        private bool ShouldSerializeseek() { return seekSpecified; }
        private void Resetseek() { seekSpecified = false; }

        private float? _seekDot;
        /// <summary>
        /// Floats round-trip bit for bit through the fixed four-byte encoding, negative zero
        /// included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired=false, Name=@"seekDot", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float seekDot
        {
            get { return _seekDot ?? default(float); }
            set { _seekDot = value; }
        }
        /// <summary>Gets or sets whether seekDot should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seekDotSpecified
        {
          get { return _seekDot != null; }
          set { if (value == (_seekDot == null)) _seekDot = value ? this.seekDot : (float?)null; }
        }
        private bool ShouldSerializeseekDot() { return seekDotSpecified; }
        private void ResetseekDot() { seekDotSpecified = false; }

        private float? _patrolRadius;
        /// <summary>
        /// Any float value is stored and written as given, negative and NaN included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired=false, Name=@"patrolRadius", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float patrolRadius
        {
            get { return _patrolRadius ?? default(float); }
            set { _patrolRadius = value; }
        }
        /// <summary>Gets or sets whether patrolRadius should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool patrolRadiusSpecified
        {
          get { return _patrolRadius != null; }
          set { if (value == (_patrolRadius == null)) _patrolRadius = value ? this.patrolRadius : (float?)null; }
        }
        private bool ShouldSerializepatrolRadius() { return patrolRadiusSpecified; }
        private void ResetpatrolRadius() { patrolRadiusSpecified = false; }

        private string _patrolGap;
        /// <summary>
        /// A string in the middle of a run of floats. Its presence is tracked on its own,
        /// independent of its numeric neighbours.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired=false, Name=@"patrolGap", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string patrolGap
        {
            get { return _patrolGap ?? ""; }
            set { _patrolGap = value; }
        }
        /// <summary>Gets or sets whether patrolGap should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool patrolGapSpecified
        {
          get { return _patrolGap != null; }
          set { if (value == (_patrolGap == null)) _patrolGap = value ? this.patrolGap : (string)null; }
        }
        private bool ShouldSerializepatrolGap() { return patrolGapSpecified; }
        private void ResetpatrolGap() { patrolGapSpecified = false; }

        private float? _seekRadius;
        /// <summary>
        /// From tag 16 upward the field key needs two bytes, because 16 shifted left by three bits
        /// is no longer under 128. A present float here therefore costs six bytes, against five for
        /// thinkGap at tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired=false, Name=@"seekRadius", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float seekRadius
        {
            get { return _seekRadius ?? default(float); }
            set { _seekRadius = value; }
        }
        /// <summary>Gets or sets whether seekRadius should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool seekRadiusSpecified
        {
          get { return _seekRadius != null; }
          set { if (value == (_seekRadius == null)) _seekRadius = value ? this.seekRadius : (float?)null; }
        }
        /// <summary>
        /// Like every ShouldSerialize method here, it simply reflects whether the backing field is
        /// non-null.
        /// </summary>
        private bool ShouldSerializeseekRadius() { return seekRadiusSpecified; }
        private void ResetseekRadius() { seekRadiusSpecified = false; }

        private float? _escapeRange;
        [global::ProtoBuf.ProtoMember(17, IsRequired=false, Name=@"escapeRange", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float escapeRange
        {
            get { return _escapeRange ?? default(float); }
            set { _escapeRange = value; }
        }
        /// <summary>Gets or sets whether escapeRange should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool escapeRangeSpecified
        {
          get { return _escapeRange != null; }
          // Copying escapeRange from one instance to another without also copying
          // escapeRangeSpecified turns an absent value into a present 0f on the target.
          set { if (value == (_escapeRange == null)) _escapeRange = value ? this.escapeRange : (float?)null; }
        }
        private bool ShouldSerializeescapeRange() { return escapeRangeSpecified; }
        private void ResetescapeRange() { escapeRangeSpecified = false; }

        private float? _followRange;
        [global::ProtoBuf.ProtoMember(18, IsRequired=false, Name=@"followRange", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float followRange
        {
            get { return _followRange ?? default(float); }
            set { _followRange = value; }
        }
        /// <summary>Gets or sets whether followRange should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool followRangeSpecified
        {
          get { return _followRange != null; }
          set { if (value == (_followRange == null)) _followRange = value ? this.followRange : (float?)null; }
        }
        private bool ShouldSerializefollowRange() { return followRangeSpecified; }
        private void ResetfollowRange() { followRangeSpecified = false; }

        private float? _holdRange;
        [global::ProtoBuf.ProtoMember(19, IsRequired=false, Name=@"holdRange", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float holdRange
        {
            get { return _holdRange ?? default(float); }
            set { _holdRange = value; }
        }
        /// <summary>Gets or sets whether holdRange should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool holdRangeSpecified
        {
          get { return _holdRange != null; }
          // Setting holdRangeSpecified = true on an absent member stores 0f. On a member already
          // holding 2.5f it leaves 2.5f in place, because the requested and current states match.
          set { if (value == (_holdRange == null)) _holdRange = value ? this.holdRange : (float?)null; }
        }
        private bool ShouldSerializeholdRange() { return holdRangeSpecified; }
        private void ResetholdRange() { holdRangeSpecified = false; }

        private float? _evadeRange;
        [global::ProtoBuf.ProtoMember(20, IsRequired=false, Name=@"evadeRange", DataFormat=global::ProtoBuf.DataFormat.FixedSize)]
        public float evadeRange
        {
            get { return _evadeRange ?? default(float); }
            set { _evadeRange = value; }
        }
        /// <summary>Gets or sets whether evadeRange should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool evadeRangeSpecified
        {
          get { return _evadeRange != null; }
          // Setting evadeRangeSpecified = false discards the stored float. The getter then returns
          // 0f and tag 20 is left out of the next serialization.
          set { if (value == (_evadeRange == null)) _evadeRange = value ? this.evadeRange : (float?)null; }
        }
        private bool ShouldSerializeevadeRange() { return evadeRangeSpecified; }
        private void ResetevadeRange() { evadeRangeSpecified = false; }

        private string _toEnemy;
        [global::ProtoBuf.ProtoMember(21, IsRequired=false, Name=@"toEnemy", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string toEnemy
        {
            // Returns an empty string when absent, so a test such as toEnemy.Length == 0 treats
            // absent and empty alike.
            get { return _toEnemy ?? ""; }
            set { _toEnemy = value; }
        }
        /// <summary>Gets or sets whether toEnemy should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool toEnemySpecified
        {
          get { return _toEnemy != null; }
          set { if (value == (_toEnemy == null)) _toEnemy = value ? this.toEnemy : (string)null; }
        }
        private bool ShouldSerializetoEnemy() { return toEnemySpecified; }
        private void ResettoEnemy() { toEnemySpecified = false; }

        private string _toFriend;
        [global::ProtoBuf.ProtoMember(22, IsRequired=false, Name=@"toFriend", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string toFriend
        {
            get { return _toFriend ?? ""; }
            // Assigning null here is the same as setting toFriendSpecified to false.
            set { _toFriend = value; }
        }
        /// <summary>Gets or sets whether toFriend should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool toFriendSpecified
        {
          get { return _toFriend != null; }
          set { if (value == (_toFriend == null)) _toFriend = value ? this.toFriend : (string)null; }
        }
        private bool ShouldSerializetoFriend() { return toFriendSpecified; }
        private void ResettoFriend() { toFriendSpecified = false; }

        private string _filter;
        /// <summary>
        /// Stored and written as text with no parsing or checking in this class. An empty filter
        /// and an absent filter read the same through this property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired=false, Name=@"filter", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string filter
        {
            get { return _filter ?? ""; }
            set { _filter = value; }
        }
        /// <summary>Gets or sets whether filter should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool filterSpecified
        {
          get { return _filter != null; }
          set { if (value == (_filter == null)) _filter = value ? this.filter : (string)null; }
        }
        private bool ShouldSerializefilter() { return filterSpecified; }
        private void Resetfilter() { filterSpecified = false; }

        private string _enemyWeight;
        /// <summary>
        /// Tags 24 to 27 are all strings carried as text. This class neither parses nor checks
        /// their content.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired=false, Name=@"enemyWeight", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string enemyWeight
        {
            get { return _enemyWeight ?? ""; }
            set { _enemyWeight = value; }
        }
        /// <summary>Gets or sets whether enemyWeight should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool enemyWeightSpecified
        {
          get { return _enemyWeight != null; }
          set { if (value == (_enemyWeight == null)) _enemyWeight = value ? this.enemyWeight : (string)null; }
        }
        private bool ShouldSerializeenemyWeight() { return enemyWeightSpecified; }
        private void ResetenemyWeight() { enemyWeightSpecified = false; }

        private string _friendWeight;
        [global::ProtoBuf.ProtoMember(25, IsRequired=false, Name=@"friendWeight", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string friendWeight
        {
            get { return _friendWeight ?? ""; }
            set { _friendWeight = value; }
        }
        /// <summary>Gets or sets whether friendWeight should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool friendWeightSpecified
        {
          get { return _friendWeight != null; }
          // Setting friendWeightSpecified true when a value is already present leaves that value
          // unchanged.
          set { if (value == (_friendWeight == null)) _friendWeight = value ? this.friendWeight : (string)null; }
        }
        private bool ShouldSerializefriendWeight() { return friendWeightSpecified; }
        private void ResetfriendWeight() { friendWeightSpecified = false; }

        private string _careerWeight;
        [global::ProtoBuf.ProtoMember(26, IsRequired=false, Name=@"careerWeight", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string careerWeight
        {
            get { return _careerWeight ?? ""; }
            set { _careerWeight = value; }
        }
        /// <summary>Gets or sets whether careerWeight should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool careerWeightSpecified
        {
          get { return _careerWeight != null; }
          set { if (value == (_careerWeight == null)) _careerWeight = value ? this.careerWeight : (string)null; }
        }
        private bool ShouldSerializecareerWeight() { return careerWeightSpecified; }
        private void ResetcareerWeight() { careerWeightSpecified = false; }

        private string _typeWeight;
        [global::ProtoBuf.ProtoMember(27, IsRequired=false, Name=@"typeWeight", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string typeWeight
        {
            get { return _typeWeight ?? ""; }
            set { _typeWeight = value; }
        }
        /// <summary>Gets or sets whether typeWeight should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool typeWeightSpecified
        {
          get { return _typeWeight != null; }
          set { if (value == (_typeWeight == null)) _typeWeight = value ? this.typeWeight : (string)null; }
        }
        private bool ShouldSerializetypeWeight() { return typeWeightSpecified; }
        private void ResettypeWeight() { typeWeightSpecified = false; }

        private string _byHit;
        /// <summary>
        /// Tags 28 to 33 are strings. When present, each costs a two-byte key, a length varint and
        /// its UTF-8 bytes; for "abc" that is 2 + 1 + 3 = 6 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired=false, Name=@"byHit", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string byHit
        {
            get { return _byHit ?? ""; }
            set { _byHit = value; }
        }
        /// <summary>Gets or sets whether byHit should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool byHitSpecified
        {
          get { return _byHit != null; }
          set { if (value == (_byHit == null)) _byHit = value ? this.byHit : (string)null; }
        }
        private bool ShouldSerializebyHit() { return byHitSpecified; }
        private void ResetbyHit() { byHitSpecified = false; }

        private string _byTime;
        [global::ProtoBuf.ProtoMember(29, IsRequired=false, Name=@"byTime", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string byTime
        {
            get { return _byTime ?? ""; }
            set { _byTime = value; }
        }
        /// <summary>Gets or sets whether byTime should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool byTimeSpecified
        {
          get { return _byTime != null; }
          set { if (value == (_byTime == null)) _byTime = value ? this.byTime : (string)null; }
        }
        private bool ShouldSerializebyTime() { return byTimeSpecified; }
        private void ResetbyTime() { byTimeSpecified = false; }

        private string _byLostHp;
        [global::ProtoBuf.ProtoMember(30, IsRequired=false, Name=@"byLostHp", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string byLostHp
        {
            get { return _byLostHp ?? ""; }
            set { _byLostHp = value; }
        }
        /// <summary>Gets or sets whether byLostHp should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool byLostHpSpecified
        {
          get { return _byLostHp != null; }
          // Setting byLostHpSpecified = false on a present member sets the backing field to null,
          // so the member is left out of the output until it is assigned again.
          set { if (value == (_byLostHp == null)) _byLostHp = value ? this.byLostHp : (string)null; }
        }
        private bool ShouldSerializebyLostHp() { return byLostHpSpecified; }
        private void ResetbyLostHp() { byLostHpSpecified = false; }

        private string _bySkill;
        [global::ProtoBuf.ProtoMember(31, IsRequired=false, Name=@"bySkill", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string bySkill
        {
            get { return _bySkill ?? ""; }
            set { _bySkill = value; }
        }
        /// <summary>Gets or sets whether bySkill should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bySkillSpecified
        {
          get { return _bySkill != null; }
          set { if (value == (_bySkill == null)) _bySkill = value ? this.bySkill : (string)null; }
        }
        private bool ShouldSerializebySkill() { return bySkillSpecified; }
        private void ResetbySkill() { bySkillSpecified = false; }

        private string _byHp;
        [global::ProtoBuf.ProtoMember(32, IsRequired=false, Name=@"byHp", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string byHp
        {
            get { return _byHp ?? ""; }
            set { _byHp = value; }
        }
        /// <summary>Gets or sets whether byHp should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool byHpSpecified
        {
          get { return _byHp != null; }
          set { if (value == (_byHp == null)) _byHp = value ? this.byHp : (string)null; }
        }
        private bool ShouldSerializebyHp() { return byHpSpecified; }
        private void ResetbyHp() { byHpSpecified = false; }

        private string _byDist;
        [global::ProtoBuf.ProtoMember(33, IsRequired=false, Name=@"byDist", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string byDist
        {
            get { return _byDist ?? ""; }
            set { _byDist = value; }
        }
        /// <summary>Gets or sets whether byDist should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool byDistSpecified
        {
          get { return _byDist != null; }
          // Setting byDistSpecified = true on an absent member stores an empty string, making the
          // member present with no text.
          set { if (value == (_byDist == null)) _byDist = value ? this.byDist : (string)null; }
        }
        private bool ShouldSerializebyDist() { return byDistSpecified; }
        private void ResetbyDist() { byDistSpecified = false; }

        private string _backNeed;
        /// <summary>
        /// Tag 34 is the last string member. The members after it are unsigned varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired=false, Name=@"backNeed", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string backNeed
        {
            get { return _backNeed ?? ""; }
            set { _backNeed = value; }
        }
        /// <summary>Gets or sets whether backNeed should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool backNeedSpecified
        {
          get { return _backNeed != null; }
          set { if (value == (_backNeed == null)) _backNeed = value ? this.backNeed : (string)null; }
        }
        private bool ShouldSerializebackNeed() { return backNeedSpecified; }
        private void ResetbackNeed() { backNeedSpecified = false; }

        private uint? _attackIndex;
        /// <summary>
        /// Optional, unlike id, which is the other unsigned member with an explicit IsRequired
        /// setting.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"attackIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint attackIndex
        {
            // An absent index and a stored index of 0 both read as 0. attackIndexSpecified is the
            // only way to tell them apart.
            get { return _attackIndex ?? default(uint); }
            set { _attackIndex = value; }
        }
        /// <summary>Gets or sets whether attackIndex should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attackIndexSpecified
        {
          get { return _attackIndex != null; }
          set { if (value == (_attackIndex == null)) _attackIndex = value ? this.attackIndex : (uint?)null; }
        }
        private bool ShouldSerializeattackIndex() { return attackIndexSpecified; }
        private void ResetattackIndex() { attackIndexSpecified = false; }

        private uint? _patrolPath;
        [global::ProtoBuf.ProtoMember(36, IsRequired=false, Name=@"patrolPath", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolPath
        {
            get { return _patrolPath ?? default(uint); }
            set { _patrolPath = value; }
        }
        /// <summary>Gets or sets whether patrolPath should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool patrolPathSpecified
        {
          get { return _patrolPath != null; }
          // Setting patrolPathSpecified = true on an absent member stores 0, so tag 36 is written
          // with value 0.
          set { if (value == (_patrolPath == null)) _patrolPath = value ? this.patrolPath : (uint?)null; }
        }
        private bool ShouldSerializepatrolPath() { return patrolPathSpecified; }
        private void ResetpatrolPath() { patrolPathSpecified = false; }

        private uint? _patrolLoop;
        [global::ProtoBuf.ProtoMember(37, IsRequired=false, Name=@"patrolLoop", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint patrolLoop
        {
            get { return _patrolLoop ?? default(uint); }
            // Any assignment, 0 included, makes the member present.
            set { _patrolLoop = value; }
        }
        /// <summary>Gets or sets whether patrolLoop should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool patrolLoopSpecified
        {
          get { return _patrolLoop != null; }
          set { if (value == (_patrolLoop == null)) _patrolLoop = value ? this.patrolLoop : (uint?)null; }
        }
        private bool ShouldSerializepatrolLoop() { return patrolLoopSpecified; }
        private void ResetpatrolLoop() { patrolLoopSpecified = false; }

        private uint? _noSleep;
        /// <summary>
        /// Tag 38 is the highest in use. A new member should take an unused number, such as 39,
        /// rather than reuse a retired one, because old data would still carry the old meaning
        /// under that number.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired=false, Name=@"noSleep", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public uint noSleep
        {
            get { return _noSleep ?? default(uint); }
            set { _noSleep = value; }
        }
        /// <summary>Gets or sets whether noSleep should be serialized</summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool noSleepSpecified
        {
          get { return _noSleep != null; }
          // Setting noSleepSpecified = false on a present member sets _noSleep to null. The getter
          // then falls back to 0, and tag 38 is left out of the next serialization.
          set { if (value == (_noSleep == null)) _noSleep = value ? this.noSleep : (uint?)null; }
        }
        private bool ShouldSerializenoSleep() { return noSleepSpecified; }
        private void ResetnoSleep() { noSleepSpecified = false; }

        /// <summary>
        /// Holds fields read from the wire whose tags match none of the members here. protobuf-net
        /// writes them back out on the next serialization, so unknown data is not lost.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it can only be reached through an IExtensible
        /// reference. The field is passed by ref so Extensible.GetExtensionObject can create and
        /// store the object on first request when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
