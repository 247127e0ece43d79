#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildSkillECont")]
  public class GuildSkillECont : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Required id: it has no presence flag, and protobuf-net writes it even when it is 0.
    /// </summary>
    private uint _id;
    /// <summary>
    /// Each uint? here stays null until it is assigned or decoded; a null field is left out when
    /// the message is written.
    /// </summary>
    private uint? _lvl;
    private uint? _skillId;
    private uint? _attrValue1;
    private uint? _attrValue2;
    private uint? _material1;
    private uint? _num1;
    private uint? _material2;
    private uint? _num2;
    private uint? _learnLvl;
    /// <summary>
    /// Lazily created store for fields this contract does not declare, so they survive a
    /// read-then-write round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Field numbers, not property names, identify fields on the wire; renumbering breaks reading
    /// of data already encoded with the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      // An absent lvl reads as 0; check lvlSpecified before treating 0 as a real value.
      get { return _lvl ?? default(uint); }
      // Assigning any value, 0 included, marks lvl present so it will be written.
      set { _lvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lvlSpecified
    {
      get { return _lvl != null; }
      set
      {
        bool isSet = lvlSpecified;
        // Returning early when nothing changes means lvlSpecified = true never overwrites a value
        // that is already present.
        if (value == isSet)
          return;
        // Switching presence on for an absent lvl stores the getter's result, 0, and switching it
        // off sets null. Example: lvlSpecified = true on a fresh object gives a present 0, which
        // is then written to the wire.
        _lvl = value ? lvl : (uint?) null;
      }
    }
    /// <summary>
    /// protobuf-net looks up this private method by its name and writes field 2 only while it
    /// returns true.
    /// </summary>
    private bool ShouldSerializelvl() =>
        lvlSpecified;

    /// <summary>
    /// Invoked through the Reset naming convention; clearing presence here makes the getter fall
    /// back to 0.
    /// </summary>
    private void Resetlvl() =>
        lvlSpecified = false;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skillId
    {
      get { return _skillId ?? default(uint); }
      set { _skillId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillIdSpecified
    {
      get { return _skillId != null; }
      set
      {
        bool isSet = skillIdSpecified;
        if (value == isSet)
          return;
        _skillId = value ? skillId : (uint?) null;
      }
    }
    private bool ShouldSerializeskillId() =>
        skillIdSpecified;

    private void ResetskillId() =>
        skillIdSpecified = false;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attrValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attrValue1
    {
      get { return _attrValue1 ?? default(uint); }
      set { _attrValue1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrValue1Specified
    {
      get { return _attrValue1 != null; }
      set
      {
        bool isSet = attrValue1Specified;
        if (value == isSet)
          return;
        _attrValue1 = value ? attrValue1 : (uint?) null;
      }
    }
    private bool ShouldSerializeattrValue1() =>
        attrValue1Specified;

    private void ResetattrValue1() =>
        attrValue1Specified = false;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"attrValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint attrValue2
    {
      get { return _attrValue2 ?? default(uint); }
      set { _attrValue2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrValue2Specified
    {
      get { return _attrValue2 != null; }
      set
      {
        bool isSet = attrValue2Specified;
        if (value == isSet)
          return;
        _attrValue2 = value ? attrValue2 : (uint?) null;
      }
    }
    private bool ShouldSerializeattrValue2() =>
        attrValue2Specified;

    private void ResetattrValue2() =>
        attrValue2Specified = false;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"material1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint material1
    {
      get { return _material1 ?? default(uint); }
      set { _material1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool material1Specified
    {
      get { return _material1 != null; }
      set
      {
        bool isSet = material1Specified;
        if (value == isSet)
          return;
        _material1 = value ? material1 : (uint?) null;
      }
    }
    private bool ShouldSerializematerial1() =>
        material1Specified;

    private void Resetmaterial1() =>
        material1Specified = false;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num1
    {
      get { return _num1 ?? default(uint); }
      set { _num1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool num1Specified
    {
      get { return _num1 != null; }
      set
      {
        bool isSet = num1Specified;
        if (value == isSet)
          return;
        _num1 = value ? num1 : (uint?) null;
      }
    }
    private bool ShouldSerializenum1() =>
        num1Specified;

    private void Resetnum1() =>
        num1Specified = false;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"material2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint material2
    {
      get { return _material2 ?? default(uint); }
      set { _material2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool material2Specified
    {
      get { return _material2 != null; }
      set
      {
        bool isSet = material2Specified;
        if (value == isSet)
          return;
        _material2 = value ? material2 : (uint?) null;
      }
    }
    private bool ShouldSerializematerial2() =>
        material2Specified;

    private void Resetmaterial2() =>
        material2Specified = false;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num2
    {
      get { return _num2 ?? default(uint); }
      set { _num2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool num2Specified
    {
      get { return _num2 != null; }
      set
      {
        bool isSet = num2Specified;
        if (value == isSet)
          return;
        _num2 = value ? num2 : (uint?) null;
      }
    }
    private bool ShouldSerializenum2() =>
        num2Specified;

    private void Resetnum2() =>
        num2Specified = false;

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"learnLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint learnLvl
    {
      get { return _learnLvl ?? default(uint); }
      set { _learnLvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool learnLvlSpecified
    {
      get { return _learnLvl != null; }
      set
      {
        bool isSet = learnLvlSpecified;
        if (value == isSet)
          return;
        _learnLvl = value ? learnLvl : (uint?) null;
      }
    }
    private bool ShouldSerializelearnLvl() =>
        learnLvlSpecified;

    private void ResetlearnLvl() =>
        learnLvlSpecified = false;

    /// <summary>
    /// protobuf-net reaches the extension store only through this explicit interface member;
    /// passing false returns the current store, possibly null, without allocating one.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Container message whose only field is repeated 1, each element encoded as a length-delimited
  /// GuildSkillECont.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildSkillECont_Assemble")]
  public class GuildSkillECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created once and readonly, so guildSkillEContList is never null; decoding appends entries,
    /// and merging more data into the same object adds to the ones already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildSkillECont> _guildSkillEContList = new global::System.Collections.Generic.List<GuildSkillECont>();

    /// <summary>
    /// There is no setter, so callers fill or clear the returned list directly.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"guildSkillEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildSkillECont> guildSkillEContList
    {
      get { return _guildSkillEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
