/*
 * Defines a protobuf-net message contract holding fifty-four optional numeric values, two of them
 * 64-bit and the rest 32-bit. Each value lives in a nullable backing field, where null means it
 * was never set. Every value is exposed through three members: a property whose getter falls back
 * to -1 when unset, a Specified flag that reports or toggles presence, and a private
 * ShouldSerialize method that protobuf-net calls by naming convention so only present values reach
 * the wire. Reading a message calls the setters only for the tags it contains, which marks those
 * values present, while tags the contract does not declare go to the extension object. No member
 * depends on another's state, so the properties can be set in any order.
 */
namespace CusProtobuf
{
    /// <summary>
    /// Registers the type with protobuf-net under the contract name PAttr. The Serializable
    /// attribute separately lets field-based runtime serializers copy the private nullable fields
    /// and the extension object directly, bypassing the -1 fallbacks the properties apply.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PAttr")]
  public class PAttr : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing fields are nullable so that "never set" is kept apart from every real number,
    /// including -1. Each one is read and written only through its own property pair below, and all
    /// of them start as null because the constructor assigns nothing.
    /// </summary>
    private long? _hpmax;
    /// <summary>
    /// With TwosComplement encoding, a negative number in any int? field is sign-extended and
    /// written as a ten-byte varint. A stored -1 in a field tagged 2 to 15 therefore costs eleven
    /// bytes on the wire: one key byte plus ten value bytes.
    /// </summary>
    private int? _def;
    private int? _atkmax;
    private int? _atkmin;
    private int? _hit;
    private int? _dodge;
    private int? _atkspeed;
    private int? _defignore;
    private int? _undefignore;
    private int? _hprecover;
    private int? _block;
    private int? _blockeffect;
    private int? _movespeed;
    private int? _eleatk;
    private int? _eledef;
    private int? _lucky;
    private int? _luckydam;
    private int? _damup;
    private int? _damdown;
    private int? _pvpdamup;
    private int? _pvpdamdown;
    private int? _vertigo;
    private int? _vertigodef;
    private int? _exprate;
    private int? _mongoldup;
    private int? _equipdropup;
    private int? _petdamup;
    private int? _skilldamup;
    private int? _skilldamdown;
    private int? _skilltreatup;
    private int? _pastreatup;
    private int? _petatkmin;
    private int? _petatkmax;
    private int? _outputdam;
    private int? _takedam;
    private int? _crit;
    private int? _critdef;
    private int? _critdam;
    private int? _critdamdef;
    private int? _souldam;
    private int? _souldef;
    private int? _vampire;
    private int? _reflect;
    private int? _bossdamup;
    private int? _babydamup;
    private int? _babyatkmin;
    private int? _babyatkmax;
    private int? _hitper;
    private int? _dodgeper;
    /// <summary>
    /// This is one of only two 64-bit fields, the other being hpmax. Values above 2147483647 fit
    /// only in these two, and code moving a value from here into any int property must narrow it
    /// explicitly.
    /// </summary>
    private long? _shieldmax;
    private int? _shieldrecover;
    private int? _blockharm;
    private int? _pvpvampire;
    private int? _pvpreflect;
    /// <summary>
    /// Holds protobuf-net's store for tag numbers this contract does not declare. It stays null
    /// until GetExtensionObject is asked to create it, so a message that carries only known tags
    /// never allocates one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Every backing field is left null, so a new instance reports all Specified flags false and
    /// returns -1 from every getter. It also serializes with no member fields written, because each
    /// ShouldSerialize method returns false.
    /// </summary>
    public PAttr() {
        }
    
    /// <summary>
    /// Tag 1 is this value's identity on the wire; renumbering it, or reusing the number for
    /// another member, makes existing data decode into the wrong property. IsRequired = false means
    /// a message without tag 1 still deserializes and leaves the field null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long hpmax
    {
      // An unset value reads as -1L, which looks the same here as a stored -1L. Callers that must
      // tell the two apart have to check hpmaxSpecified rather than compare with -1.
      get { return _hpmax ?? -1L; }
      // Any assignment, including -1 or 0, makes the value present, so it is written on the next
      // serialization. No range check is applied, and the only way back to unset is the Specified
      // flag or Resethpmax.
      set { _hpmax = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the presence flag out of XmlSerializer output, and Browsable(false) hides it
    /// from property grids, so those views show only the value itself.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hpmaxSpecified
    {
      // Presence means only that the backing field holds a value, not that the value differs from
      // the -1 fallback.
      get { return _hpmax != null; }
      // The setter acts only when the requested state differs from the current one: value ==
      // (_hpmax == null) is true exactly when turning on an unset field or turning off a set one.
      // Turning on reads this.hpmax, which for a null field is -1L, so hpmaxSpecified = true on a
      // fresh instance stores -1L; turning off assigns null. Setting true on a field that already
      // holds 500 leaves 500 in place.
      set { if (value == (_hpmax == null)) _hpmax = value ? this.hpmax : (long?)null; }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize prefix and calls it while
    /// writing. Returning false omits tag 1 entirely, so an unset hpmax costs zero bytes instead of
    /// the eleven that a written -1L would take.
    /// </summary>
    private bool ShouldSerializehpmax() { return hpmaxSpecified; }
    /// <summary>
    /// Clears the value by going through the Specified setter, which nulls the field only if it was
    /// set, so calling this twice has the same effect as calling it once.
    /// </summary>
    private void Resethpmax() { hpmaxSpecified = false; }
    
    /// <summary>
    /// Tag 2 with the varint wire type gives the key byte (2 &lt;&lt; 3) | 0 = 0x10, so storing def
    /// = 5 serializes as the two bytes 0x10 0x05.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int def
    {
      // A peer that sends -1 explicitly and a peer that omits tag 2 produce the same getter result
      // here; they differ only in defSpecified.
      get { return _def ?? -1; }
      set { _def = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defSpecified
    {
      get { return _def != null; }
      // Worked trace with _def null: defSpecified = true evaluates true == true, assigns this.def
      // (which is -1), and leaves _def at -1. A second defSpecified = true evaluates true == false
      // and does nothing. defSpecified = false then evaluates false == false and sets _def back to
      // null.
      set { if (value == (_def == null)) _def = value ? this.def : (int?)null; }
    }
    /// <summary>
    /// Nothing in this class calls the ShouldSerialize methods; protobuf-net looks them up by name.
    /// Renaming or removing one therefore changes what gets written without any compile error.
    /// </summary>
    private bool ShouldSerializedef() { return defSpecified; }
    private void Resetdef() { defSpecified = false; }
    
    /// <summary>
    /// Tags 3 and 4 are independent. Nothing here keeps atkmax at or above atkmin, so any pair of
    /// values, including both unset or both -1, round-trips unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"atkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atkmax
    {
      get { return _atkmax ?? -1; }
      set { _atkmax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkmaxSpecified
    {
      get { return _atkmax != null; }
      set { if (value == (_atkmax == null)) _atkmax = value ? this.atkmax : (int?)null; }
    }
    private bool ShouldSerializeatkmax() { return atkmaxSpecified; }
    private void Resetatkmax() { atkmaxSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"atkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atkmin
    {
      get { return _atkmin ?? -1; }
      set { _atkmin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkminSpecified
    {
      get { return _atkmin != null; }
      set { if (value == (_atkmin == null)) _atkmin = value ? this.atkmin : (int?)null; }
    }
    private bool ShouldSerializeatkmin() { return atkminSpecified; }
    private void Resetatkmin() { atkminSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hit
    {
      get { return _hit ?? -1; }
      set { _hit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitSpecified
    {
      get { return _hit != null; }
      // Like every Specified setter in this class, assigning the state the field already has is a
      // no-op, so hitSpecified = true never overwrites a value that is already present.
      set { if (value == (_hit == null)) _hit = value ? this.hit : (int?)null; }
    }
    private bool ShouldSerializehit() { return hitSpecified; }
    private void Resethit() { hitSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dodge
    {
      get { return _dodge ?? -1; }
      set { _dodge = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dodgeSpecified
    {
      get { return _dodge != null; }
      set { if (value == (_dodge == null)) _dodge = value ? this.dodge : (int?)null; }
    }
    private bool ShouldSerializedodge() { return dodgeSpecified; }
    private void Resetdodge() { dodgeSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"atkspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int atkspeed
    {
      get { return _atkspeed ?? -1; }
      set { _atkspeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkspeedSpecified
    {
      get { return _atkspeed != null; }
      // Turning this flag on for an unset field stores -1, not 0, because it copies whatever the
      // getter currently returns.
      set { if (value == (_atkspeed == null)) _atkspeed = value ? this.atkspeed : (int?)null; }
    }
    private bool ShouldSerializeatkspeed() { return atkspeedSpecified; }
    private void Resetatkspeed() { atkspeedSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"defignore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int defignore
    {
      get { return _defignore ?? -1; }
      set { _defignore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defignoreSpecified
    {
      get { return _defignore != null; }
      set { if (value == (_defignore == null)) _defignore = value ? this.defignore : (int?)null; }
    }
    private bool ShouldSerializedefignore() { return defignoreSpecified; }
    private void Resetdefignore() { defignoreSpecified = false; }
    
    /// <summary>
    /// undefignore has its own tag 9 and its own storage; setting or clearing defignore has no
    /// effect on it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"undefignore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int undefignore
    {
      get { return _undefignore ?? -1; }
      set { _undefignore = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool undefignoreSpecified
    {
      get { return _undefignore != null; }
      set { if (value == (_undefignore == null)) _undefignore = value ? this.undefignore : (int?)null; }
    }
    private bool ShouldSerializeundefignore() { return undefignoreSpecified; }
    private void Resetundefignore() { undefignoreSpecified = false; }
    
    /// <summary>
    /// Zero is a real stored value, distinct from unset. hprecover = 0 makes hprecoverSpecified
    /// true and is written as key 0x50 (10 &lt;&lt; 3) followed by the value byte 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"hprecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hprecover
    {
      get { return _hprecover ?? -1; }
      set { _hprecover = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hprecoverSpecified
    {
      get { return _hprecover != null; }
      // Clearing this flag discards the stored number outright; nothing keeps a copy for a later
      // restore.
      set { if (value == (_hprecover == null)) _hprecover = value ? this.hprecover : (int?)null; }
    }
    private bool ShouldSerializehprecover() { return hprecoverSpecified; }
    private void Resethprecover() { hprecoverSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int block
    {
      get { return _block ?? -1; }
      set { _block = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool blockSpecified
    {
      get { return _block != null; }
      set { if (value == (_block == null)) _block = value ? this.block : (int?)null; }
    }
    private bool ShouldSerializeblock() { return blockSpecified; }
    private void Resetblock() { blockSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"blockeffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blockeffect
    {
      get { return _blockeffect ?? -1; }
      set { _blockeffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool blockeffectSpecified
    {
      get { return _blockeffect != null; }
      set { if (value == (_blockeffect == null)) _blockeffect = value ? this.blockeffect : (int?)null; }
    }
    private bool ShouldSerializeblockeffect() { return blockeffectSpecified; }
    private void Resetblockeffect() { blockeffectSpecified = false; }
    
    /// <summary>
    /// A positive int never needs more than five varint bytes (2147483647 takes exactly five),
    /// whereas any negative one takes ten under this encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"movespeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int movespeed
    {
      get { return _movespeed ?? -1; }
      set { _movespeed = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool movespeedSpecified
    {
      get { return _movespeed != null; }
      set { if (value == (_movespeed == null)) _movespeed = value ? this.movespeed : (int?)null; }
    }
    private bool ShouldSerializemovespeed() { return movespeedSpecified; }
    private void Resetmovespeed() { movespeedSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"eleatk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eleatk
    {
      get { return _eleatk ?? -1; }
      set { _eleatk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eleatkSpecified
    {
      get { return _eleatk != null; }
      set { if (value == (_eleatk == null)) _eleatk = value ? this.eleatk : (int?)null; }
    }
    private bool ShouldSerializeeleatk() { return eleatkSpecified; }
    private void Reseteleatk() { eleatkSpecified = false; }
    
    /// <summary>
    /// Tag 15 is the last whose key fits in a single byte: (15 &lt;&lt; 3) | 0 = 120, which is
    /// below the 128 limit of one varint byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"eledef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eledef
    {
      get { return _eledef ?? -1; }
      set { _eledef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool eledefSpecified
    {
      get { return _eledef != null; }
      set { if (value == (_eledef == null)) _eledef = value ? this.eledef : (int?)null; }
    }
    private bool ShouldSerializeeledef() { return eledefSpecified; }
    private void Reseteledef() { eledefSpecified = false; }
    
    /// <summary>
    /// From tag 16 on, the key needs two bytes because (16 &lt;&lt; 3) | 0 = 128 no longer fits in
    /// seven bits. lucky = 3 is therefore written as 0x80 0x01 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lucky
    {
      get { return _lucky ?? -1; }
      set { _lucky = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool luckySpecified
    {
      get { return _lucky != null; }
      // Presence toggling here behaves exactly as for the fields tagged 1 to 15; the larger key
      // size affects only the encoded length, not the in-memory state.
      set { if (value == (_lucky == null)) _lucky = value ? this.lucky : (int?)null; }
    }
    private bool ShouldSerializelucky() { return luckySpecified; }
    private void Resetlucky() { luckySpecified = false; }
    
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"luckydam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int luckydam
    {
      get { return _luckydam ?? -1; }
      set { _luckydam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool luckydamSpecified
    {
      get { return _luckydam != null; }
      set { if (value == (_luckydam == null)) _luckydam = value ? this.luckydam : (int?)null; }
    }
    private bool ShouldSerializeluckydam() { return luckydamSpecified; }
    private void Resetluckydam() { luckydamSpecified = false; }
    
    /// <summary>
    /// If a message repeats tag 18, protobuf-net applies each occurrence through the setter in
    /// turn, so the last one read is what damup returns.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"damup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int damup
    {
      get { return _damup ?? -1; }
      set { _damup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool damupSpecified
    {
      get { return _damup != null; }
      set { if (value == (_damup == null)) _damup = value ? this.damup : (int?)null; }
    }
    private bool ShouldSerializedamup() { return damupSpecified; }
    private void Resetdamup() { damupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"damdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int damdown
    {
      get { return _damdown ?? -1; }
      set { _damdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool damdownSpecified
    {
      get { return _damdown != null; }
      set { if (value == (_damdown == null)) _damdown = value ? this.damdown : (int?)null; }
    }
    private bool ShouldSerializedamdown() { return damdownSpecified; }
    private void Resetdamdown() { damdownSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"pvpdamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpdamup
    {
      get { return _pvpdamup ?? -1; }
      set { _pvpdamup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvpdamupSpecified
    {
      get { return _pvpdamup != null; }
      set { if (value == (_pvpdamup == null)) _pvpdamup = value ? this.pvpdamup : (int?)null; }
    }
    private bool ShouldSerializepvpdamup() { return pvpdamupSpecified; }
    private void Resetpvpdamup() { pvpdamupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"pvpdamdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpdamdown
    {
      get { return _pvpdamdown ?? -1; }
      set { _pvpdamdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvpdamdownSpecified
    {
      get { return _pvpdamdown != null; }
      set { if (value == (_pvpdamdown == null)) _pvpdamdown = value ? this.pvpdamdown : (int?)null; }
    }
    private bool ShouldSerializepvpdamdown() { return pvpdamdownSpecified; }
    private void Resetpvpdamdown() { pvpdamdownSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"vertigo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vertigo
    {
      get { return _vertigo ?? -1; }
      set { _vertigo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vertigoSpecified
    {
      get { return _vertigo != null; }
      set { if (value == (_vertigo == null)) _vertigo = value ? this.vertigo : (int?)null; }
    }
    private bool ShouldSerializevertigo() { return vertigoSpecified; }
    private void Resetvertigo() { vertigoSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"vertigodef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vertigodef
    {
      get { return _vertigodef ?? -1; }
      set { _vertigodef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vertigodefSpecified
    {
      get { return _vertigodef != null; }
      set { if (value == (_vertigodef == null)) _vertigodef = value ? this.vertigodef : (int?)null; }
    }
    private bool ShouldSerializevertigodef() { return vertigodefSpecified; }
    private void Resetvertigodef() { vertigodefSpecified = false; }
    
    /// <summary>
    /// When deserializing into an instance that already has exprate set, the old value survives if
    /// the incoming data lacks tag 24, because only tags present in the stream reach a setter.
    /// </summary>
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"exprate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exprate
    {
      get { return _exprate ?? -1; }
      set { _exprate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool exprateSpecified
    {
      get { return _exprate != null; }
      set { if (value == (_exprate == null)) _exprate = value ? this.exprate : (int?)null; }
    }
    private bool ShouldSerializeexprate() { return exprateSpecified; }
    private void Resetexprate() { exprateSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"mongoldup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mongoldup
    {
      get { return _mongoldup ?? -1; }
      set { _mongoldup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mongoldupSpecified
    {
      get { return _mongoldup != null; }
      set { if (value == (_mongoldup == null)) _mongoldup = value ? this.mongoldup : (int?)null; }
    }
    private bool ShouldSerializemongoldup() { return mongoldupSpecified; }
    private void Resetmongoldup() { mongoldupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"equipdropup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int equipdropup
    {
      get { return _equipdropup ?? -1; }
      set { _equipdropup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool equipdropupSpecified
    {
      get { return _equipdropup != null; }
      set { if (value == (_equipdropup == null)) _equipdropup = value ? this.equipdropup : (int?)null; }
    }
    private bool ShouldSerializeequipdropup() { return equipdropupSpecified; }
    private void Resetequipdropup() { equipdropupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"petdamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petdamup
    {
      get { return _petdamup ?? -1; }
      set { _petdamup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool petdamupSpecified
    {
      get { return _petdamup != null; }
      set { if (value == (_petdamup == null)) _petdamup = value ? this.petdamup : (int?)null; }
    }
    private bool ShouldSerializepetdamup() { return petdamupSpecified; }
    private void Resetpetdamup() { petdamupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"skilldamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skilldamup
    {
      get { return _skilldamup ?? -1; }
      set { _skilldamup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skilldamupSpecified
    {
      get { return _skilldamup != null; }
      set { if (value == (_skilldamup == null)) _skilldamup = value ? this.skilldamup : (int?)null; }
    }
    private bool ShouldSerializeskilldamup() { return skilldamupSpecified; }
    private void Resetskilldamup() { skilldamupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"skilldamdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skilldamdown
    {
      get { return _skilldamdown ?? -1; }
      set { _skilldamdown = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skilldamdownSpecified
    {
      get { return _skilldamdown != null; }
      set { if (value == (_skilldamdown == null)) _skilldamdown = value ? this.skilldamdown : (int?)null; }
    }
    private bool ShouldSerializeskilldamdown() { return skilldamdownSpecified; }
    private void Resetskilldamdown() { skilldamdownSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"skilltreatup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skilltreatup
    {
      get { return _skilltreatup ?? -1; }
      set { _skilltreatup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skilltreatupSpecified
    {
      get { return _skilltreatup != null; }
      // When the flag is turned on, the value it stores comes from the public getter, so any
      // change to the getter's fallback would also change what this setter stores.
      set { if (value == (_skilltreatup == null)) _skilltreatup = value ? this.skilltreatup : (int?)null; }
    }
    private bool ShouldSerializeskilltreatup() { return skilltreatupSpecified; }
    private void Resetskilltreatup() { skilltreatupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"pastreatup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pastreatup
    {
      get { return _pastreatup ?? -1; }
      set { _pastreatup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pastreatupSpecified
    {
      get { return _pastreatup != null; }
      set { if (value == (_pastreatup == null)) _pastreatup = value ? this.pastreatup : (int?)null; }
    }
    private bool ShouldSerializepastreatup() { return pastreatupSpecified; }
    private void Resetpastreatup() { pastreatupSpecified = false; }
    
    /// <summary>
    /// As with atkmax and atkmin, tags 32 and 33 carry no ordering rule between their values; each
    /// pair member is stored and checked for presence on its own.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"petatkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petatkmin
    {
      get { return _petatkmin ?? -1; }
      set { _petatkmin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool petatkminSpecified
    {
      get { return _petatkmin != null; }
      set { if (value == (_petatkmin == null)) _petatkmin = value ? this.petatkmin : (int?)null; }
    }
    private bool ShouldSerializepetatkmin() { return petatkminSpecified; }
    private void Resetpetatkmin() { petatkminSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"petatkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int petatkmax
    {
      get { return _petatkmax ?? -1; }
      set { _petatkmax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool petatkmaxSpecified
    {
      get { return _petatkmax != null; }
      set { if (value == (_petatkmax == null)) _petatkmax = value ? this.petatkmax : (int?)null; }
    }
    private bool ShouldSerializepetatkmax() { return petatkmaxSpecified; }
    private void Resetpetatkmax() { petatkmaxSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"outputdam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int outputdam
    {
      get { return _outputdam ?? -1; }
      set { _outputdam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool outputdamSpecified
    {
      get { return _outputdam != null; }
      // Presence is tracked for outputdam alone; setting takedam on tag 35 leaves
      // outputdamSpecified untouched.
      set { if (value == (_outputdam == null)) _outputdam = value ? this.outputdam : (int?)null; }
    }
    private bool ShouldSerializeoutputdam() { return outputdamSpecified; }
    private void Resetoutputdam() { outputdamSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"takedam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int takedam
    {
      get { return _takedam ?? -1; }
      set { _takedam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool takedamSpecified
    {
      get { return _takedam != null; }
      set { if (value == (_takedam == null)) _takedam = value ? this.takedam : (int?)null; }
    }
    private bool ShouldSerializetakedam() { return takedamSpecified; }
    private void Resettakedam() { takedamSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int crit
    {
      get { return _crit ?? -1; }
      set { _crit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critSpecified
    {
      get { return _crit != null; }
      // Clearing critSpecified throws away the stored number. Setting it back to true afterwards
      // stores -1 rather than the old value, because the getter has nothing left to return but its
      // fallback.
      set { if (value == (_crit == null)) _crit = value ? this.crit : (int?)null; }
    }
    private bool ShouldSerializecrit() { return critSpecified; }
    private void Resetcrit() { critSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"critdef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critdef
    {
      get { return _critdef ?? -1; }
      set { _critdef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critdefSpecified
    {
      get { return _critdef != null; }
      set { if (value == (_critdef == null)) _critdef = value ? this.critdef : (int?)null; }
    }
    private bool ShouldSerializecritdef() { return critdefSpecified; }
    private void Resetcritdef() { critdefSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"critdam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critdam
    {
      get { return _critdam ?? -1; }
      set { _critdam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critdamSpecified
    {
      get { return _critdam != null; }
      set { if (value == (_critdam == null)) _critdam = value ? this.critdam : (int?)null; }
    }
    private bool ShouldSerializecritdam() { return critdamSpecified; }
    private void Resetcritdam() { critdamSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"critdamdef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int critdamdef
    {
      get { return _critdamdef ?? -1; }
      set { _critdamdef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool critdamdefSpecified
    {
      get { return _critdamdef != null; }
      set { if (value == (_critdamdef == null)) _critdamdef = value ? this.critdamdef : (int?)null; }
    }
    private bool ShouldSerializecritdamdef() { return critdamdefSpecified; }
    private void Resetcritdamdef() { critdamdefSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"souldam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int souldam
    {
      get { return _souldam ?? -1; }
      set { _souldam = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool souldamSpecified
    {
      get { return _souldam != null; }
      set { if (value == (_souldam == null)) _souldam = value ? this.souldam : (int?)null; }
    }
    private bool ShouldSerializesouldam() { return souldamSpecified; }
    private void Resetsouldam() { souldamSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"souldef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int souldef
    {
      get { return _souldef ?? -1; }
      set { _souldef = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool souldefSpecified
    {
      get { return _souldef != null; }
      set { if (value == (_souldef == null)) _souldef = value ? this.souldef : (int?)null; }
    }
    private bool ShouldSerializesouldef() { return souldefSpecified; }
    private void Resetsouldef() { souldefSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"vampire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vampire
    {
      get { return _vampire ?? -1; }
      set { _vampire = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vampireSpecified
    {
      get { return _vampire != null; }
      set { if (value == (_vampire == null)) _vampire = value ? this.vampire : (int?)null; }
    }
    private bool ShouldSerializevampire() { return vampireSpecified; }
    private void Resetvampire() { vampireSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"reflect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reflect
    {
      get { return _reflect ?? -1; }
      set { _reflect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool reflectSpecified
    {
      get { return _reflect != null; }
      set { if (value == (_reflect == null)) _reflect = value ? this.reflect : (int?)null; }
    }
    private bool ShouldSerializereflect() { return reflectSpecified; }
    private void Resetreflect() { reflectSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"bossdamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossdamup
    {
      get { return _bossdamup ?? -1; }
      set { _bossdamup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bossdamupSpecified
    {
      get { return _bossdamup != null; }
      set { if (value == (_bossdamup == null)) _bossdamup = value ? this.bossdamup : (int?)null; }
    }
    private bool ShouldSerializebossdamup() { return bossdamupSpecified; }
    private void Resetbossdamup() { bossdamupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"babydamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babydamup
    {
      get { return _babydamup ?? -1; }
      set { _babydamup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool babydamupSpecified
    {
      get { return _babydamup != null; }
      // Every int? Specified setter casts to (int?)null; the null cast is needed so both branches
      // of the conditional share the nullable type.
      set { if (value == (_babydamup == null)) _babydamup = value ? this.babydamup : (int?)null; }
    }
    private bool ShouldSerializebabydamup() { return babydamupSpecified; }
    private void Resetbabydamup() { babydamupSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"babyatkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babyatkmin
    {
      get { return _babyatkmin ?? -1; }
      set { _babyatkmin = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool babyatkminSpecified
    {
      get { return _babyatkmin != null; }
      set { if (value == (_babyatkmin == null)) _babyatkmin = value ? this.babyatkmin : (int?)null; }
    }
    private bool ShouldSerializebabyatkmin() { return babyatkminSpecified; }
    private void Resetbabyatkmin() { babyatkminSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"babyatkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int babyatkmax
    {
      get { return _babyatkmax ?? -1; }
      set { _babyatkmax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool babyatkmaxSpecified
    {
      get { return _babyatkmax != null; }
      set { if (value == (_babyatkmax == null)) _babyatkmax = value ? this.babyatkmax : (int?)null; }
    }
    private bool ShouldSerializebabyatkmax() { return babyatkmaxSpecified; }
    private void Resetbabyatkmax() { babyatkmaxSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"hitper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int hitper
    {
      get { return _hitper ?? -1; }
      set { _hitper = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hitperSpecified
    {
      get { return _hitper != null; }
      set { if (value == (_hitper == null)) _hitper = value ? this.hitper : (int?)null; }
    }
    private bool ShouldSerializehitper() { return hitperSpecified; }
    private void Resethitper() { hitperSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"dodgeper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dodgeper
    {
      get { return _dodgeper ?? -1; }
      set { _dodgeper = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dodgeperSpecified
    {
      get { return _dodgeper != null; }
      set { if (value == (_dodgeper == null)) _dodgeper = value ? this.dodgeper : (int?)null; }
    }
    private bool ShouldSerializedodgeper() { return dodgeperSpecified; }
    private void Resetdodgeper() { dodgeperSpecified = false; }
    
    /// <summary>
    /// Tag 50 is the second long-typed value. Its getter falls back to -1L and its Specified setter
    /// works through long? instead of int?, which are its only differences from the int pattern.
    /// </summary>
    [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"shieldmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long shieldmax
    {
      // Values outside the int range, such as 3000000000, are kept exactly; that positive number
      // takes a five-byte varint, while -1L still takes ten.
      get { return _shieldmax ?? -1L; }
      set { _shieldmax = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shieldmaxSpecified
    {
      get { return _shieldmax != null; }
      // Turning shieldmaxSpecified on for an unset field stores -1L, the getter's fallback, rather
      // than zero.
      set { if (value == (_shieldmax == null)) _shieldmax = value ? this.shieldmax : (long?)null; }
    }
    private bool ShouldSerializeshieldmax() { return shieldmaxSpecified; }
    private void Resetshieldmax() { shieldmaxSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"shieldrecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shieldrecover
    {
      get { return _shieldrecover ?? -1; }
      set { _shieldrecover = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool shieldrecoverSpecified
    {
      get { return _shieldrecover != null; }
      // shieldrecover is a plain 32-bit value even though it sits next to the 64-bit shieldmax;
      // copying shieldmax into it requires a narrowing cast.
      set { if (value == (_shieldrecover == null)) _shieldrecover = value ? this.shieldrecover : (int?)null; }
    }
    private bool ShouldSerializeshieldrecover() { return shieldrecoverSpecified; }
    private void Resetshieldrecover() { shieldrecoverSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"blockharm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int blockharm
    {
      get { return _blockharm ?? -1; }
      set { _blockharm = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool blockharmSpecified
    {
      get { return _blockharm != null; }
      // blockharm is tracked separately from block and blockeffect on tags 11 and 12; clearing
      // either of those leaves this one as it is.
      set { if (value == (_blockharm == null)) _blockharm = value ? this.blockharm : (int?)null; }
    }
    private bool ShouldSerializeblockharm() { return blockharmSpecified; }
    private void Resetblockharm() { blockharmSpecified = false; }
    
    [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"pvpvampire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpvampire
    {
      get { return _pvpvampire ?? -1; }
      set { _pvpvampire = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvpvampireSpecified
    {
      get { return _pvpvampire != null; }
      set { if (value == (_pvpvampire == null)) _pvpvampire = value ? this.pvpvampire : (int?)null; }
    }
    private bool ShouldSerializepvpvampire() { return pvpvampireSpecified; }
    private void Resetpvpvampire() { pvpvampireSpecified = false; }
    
    /// <summary>
    /// Tag 54 is the highest number in use, and every number from 1 to 54 is taken, so a new member
    /// needs a number above 54. Its key (54 &lt;&lt; 3) | 0 = 432 is written as the two bytes 0xB0
    /// 0x03.
    /// </summary>
    [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"pvpreflect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pvpreflect
    {
      get { return _pvpreflect ?? -1; }
      set { _pvpreflect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pvpreflectSpecified
    {
      get { return _pvpreflect != null; }
      set { if (value == (_pvpreflect == null)) _pvpreflect = value ? this.pvpreflect : (int?)null; }
    }
    /// <summary>
    /// As with the other fifty-three, returning false here leaves tag 54 out of the output
    /// entirely.
    /// </summary>
    private bool ShouldSerializepvpreflect() { return pvpreflectSpecified; }
    private void Resetpvpreflect() { pvpreflectSpecified = false; }
    
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls to reach the unknown-field
    /// store. Passing extensionObject by ref lets the helper assign a new store to the field when
    /// createIfMissing is true; with false it returns whatever already exists, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  }
