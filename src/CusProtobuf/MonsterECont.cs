/*
 * Holds one monster entry as a protobuf-net contract that mixes required and optional fields. The
 * ten required members are plain values that are written even when zero. Each optional member
 * keeps a nullable backing field in which null means absent. Its property reads as 0 or an empty
 * string while absent, its Specified flag reports and toggles presence, and the private
 * ShouldSerialize and Reset methods let the serializer skip absent members and clear them. The
 * tags used run from 1 to 32, but 17, 18, 21, 22, 24, 27 and 31 are not used.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterECont")]
  public class MonsterECont : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name;
		/// <summary>
		/// name is required but has no null fallback, unlike the optional strings below. Its getter
		/// returns null until a value is assigned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _entityID;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint entityID
    {
      get { return _entityID; }
      set { _entityID = value; }
    }
    private uint _model;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint model
    {
      get { return _model; }
      set { _model = value; }
    }
    /// <summary>
    /// Null means the field was absent when read or has been cleared. Any assignment through the
    /// property, including 0, makes the field present.
    /// </summary>
    private uint? _AttrRegular;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"AttrRegular", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint AttrRegular
    {
      // While the field is absent this getter returns 0, so a stored 0 and a missing value look
      // the same here. Check AttrRegularSpecified to tell them apart.
      get { return _AttrRegular ?? default(uint); }
      set { _AttrRegular = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag out of XML output as a value of its own, and Browsable(false)
    /// hides it from designer property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool AttrRegularSpecified
    {
      get { return _AttrRegular != null; }
      // The setter acts only when the requested presence differs from the current one. Setting
      // true while absent stores the getter's fallback, 0, so the field becomes present with value
      // 0. Setting false while present stores null. Setting true on a present value such as 7 does
      // nothing, so the 7 is kept.
      set { if (value == (_AttrRegular == null)) _AttrRegular = value ? AttrRegular : (uint?)null; }
		}
    /// <summary>
    /// protobuf-net checks ShouldSerializeAttrRegular before writing tag 5, so an absent value
    /// emits no bytes. ResetAttrRegular returns the field to absent through the Specified setter.
    /// </summary>
    private bool ShouldSerializeAttrRegular() { return AttrRegularSpecified; }
    private void ResetAttrRegular() { AttrRegularSpecified = false; }
    private string _skill;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skill
    {
      // An absent skill reads as an empty string. Setting skillSpecified to true while it is
      // absent stores that empty fallback, and from then on it is written as present.
      get { return _skill ?? ""; }
      set { _skill = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillSpecified
    {
      get { return _skill != null; }
      set { if (value == (_skill == null)) _skill = value ? skill : (string)null; }
		}
    private bool ShouldSerializeskill() { return skillSpecified; }
    private void Resetskill() { skillSpecified = false; }
    private uint _ai;
		/// <summary>
		/// ai and the other required fields are written even when they hold 0, unlike the optional
		/// fields next to them, which are skipped when absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ai
    {
      get { return _ai; }
      set { _ai = value; }
    }
    private uint _level;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint level
    {
      get { return _level; }
      set { _level = value; }
    }
    private uint _leveldynamic;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"leveldynamic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint leveldynamic
    {
      get { return _leveldynamic; }
      set { _leveldynamic = value; }
    }
    private uint _type;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    private uint? _hpline;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hpline", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint hpline
    {
      // Reads as 0 while absent. Assigning 0 does not clear the field; only hplineSpecified =
      // false or Resethpline does that.
      get { return _hpline ?? default(uint); }
      set { _hpline = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool hplineSpecified
    {
      get { return _hpline != null; }
      set { if (value == (_hpline == null)) _hpline = value ? hpline : (uint?)null; }
		}
    private bool ShouldSerializehpline() { return hplineSpecified; }
    private void Resethpline() { hplineSpecified = false; }
    private uint _movespeed;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"movespeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint movespeed
    {
      get { return _movespeed; }
      set { _movespeed = value; }
    }
    /// <summary>
    /// exp and expFormula at tags 13 and 14 are independent optional fields. Both may be present at
    /// once, and nothing in this class chooses between them.
    /// </summary>
    private uint? _exp;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint exp
    {
      get { return _exp ?? default(uint); }
      set { _exp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expSpecified
    {
      get { return _exp != null; }
      set { if (value == (_exp == null)) _exp = value ? exp : (uint?)null; }
		}
    private bool ShouldSerializeexp() { return expSpecified; }
    private void Resetexp() { expSpecified = false; }
    private uint? _expFormula;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"expFormula", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint expFormula
    {
      get { return _expFormula ?? default(uint); }
      set { _expFormula = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expFormulaSpecified
    {
      get { return _expFormula != null; }
      set { if (value == (_expFormula == null)) _expFormula = value ? expFormula : (uint?)null; }
		}
    private bool ShouldSerializeexpFormula() { return expFormulaSpecified; }
    private void ResetexpFormula() { expFormulaSpecified = false; }
    /// <summary>
    /// goldFormula is stored as text, not as a number, and reads as an empty string while absent.
    /// </summary>
    private string _goldFormula;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"goldFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string goldFormula
    {
      get { return _goldFormula ?? ""; }
      set { _goldFormula = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool goldFormulaSpecified
    {
      get { return _goldFormula != null; }
      set { if (value == (_goldFormula == null)) _goldFormula = value ? goldFormula : (string)null; }
		}
    private bool ShouldSerializegoldFormula() { return goldFormulaSpecified; }
    private void ResetgoldFormula() { goldFormulaSpecified = false; }
    /// <summary>
    /// Like the other optional uint fields, reward keeps a value of 0 apart from absence only
    /// through rewardSpecified.
    /// </summary>
    private uint? _reward;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint reward
    {
      get { return _reward ?? default(uint); }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set { if (value == (_reward == null)) _reward = value ? reward : (uint?)null; }
		}
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    private uint? _decay;
		/// <summary>
		/// The tags jump from 16 to 19 here. Incoming data with tag 17 or 18 matches no member, so
		/// it lands in the extension store.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"decay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint decay
    {
      get { return _decay ?? default(uint); }
      set { _decay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decaySpecified
    {
      get { return _decay != null; }
      set { if (value == (_decay == null)) _decay = value ? decay : (uint?)null; }
		}
    private bool ShouldSerializedecay() { return decaySpecified; }
    private void Resetdecay() { decaySpecified = false; }
    private uint? _angry;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint angry
    {
      get { return _angry ?? default(uint); }
      set { _angry = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool angrySpecified
    {
      get { return _angry != null; }
      set { if (value == (_angry == null)) _angry = value ? angry : (uint?)null; }
		}
    private bool ShouldSerializeangry() { return angrySpecified; }
    private void Resetangry() { angrySpecified = false; }
    private uint? _head;
		/// <summary>
		/// Tag 23 follows 20, so tags 21 and 22 are not used by this class and are handled as
		/// unknown fields when read.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint head
    {
      get { return _head ?? default(uint); }
      set { _head = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headSpecified
    {
      get { return _head != null; }
      set { if (value == (_head == null)) _head = value ? head : (uint?)null; }
		}
    private bool ShouldSerializehead() { return headSpecified; }
    private void Resethead() { headSpecified = false; }
    private uint? _belongings;
		/// <summary>
		/// belongings uses tag 25. Tag 24 has no member, so it would be preserved in the extension
		/// store.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"belongings", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint belongings
    {
      get { return _belongings ?? default(uint); }
      set { _belongings = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool belongingsSpecified
    {
      get { return _belongings != null; }
      set { if (value == (_belongings == null)) _belongings = value ? belongings : (uint?)null; }
		}
    private bool ShouldSerializebelongings() { return belongingsSpecified; }
    private void Resetbelongings() { belongingsSpecified = false; }
    private uint? _skillExp;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"skillExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillExp
    {
      get { return _skillExp ?? default(uint); }
      set { _skillExp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillExpSpecified
    {
      get { return _skillExp != null; }
      set { if (value == (_skillExp == null)) _skillExp = value ? skillExp : (uint?)null; }
		}
    private bool ShouldSerializeskillExp() { return skillExpSpecified; }
    private void ResetskillExp() { skillExpSpecified = false; }
    private uint? _subType;
		/// <summary>
		/// subType at tag 28 is optional and independent of the required type field at tag 10.
		/// Either can be present without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint subType
    {
      get { return _subType ?? default(uint); }
      set { _subType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool subTypeSpecified
    {
      get { return _subType != null; }
      set { if (value == (_subType == null)) _subType = value ? subType : (uint?)null; }
		}
    private bool ShouldSerializesubType() { return subTypeSpecified; }
    private void ResetsubType() { subTypeSpecified = false; }
    /// <summary>
    /// constName is a second optional string next to the required name. It reads as an empty string
    /// when absent and is written only when constNameSpecified is true.
    /// </summary>
    private string _constName;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"constName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string constName
    {
      get { return _constName ?? ""; }
      set { _constName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool constNameSpecified
    {
      get { return _constName != null; }
      set { if (value == (_constName == null)) _constName = value ? constName : (string)null; }
		}
    private bool ShouldSerializeconstName() { return constNameSpecified; }
    private void ResetconstName() { constNameSpecified = false; }
    private string _dropId;
		/// <summary>
		/// dropId is a string field, not a uint, so its contents are kept as text exactly as
		/// received. Absent reads as an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"dropId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dropId
    {
      get { return _dropId ?? ""; }
      set { _dropId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dropIdSpecified
    {
      get { return _dropId != null; }
      set { if (value == (_dropId == null)) _dropId = value ? dropId : (string)null; }
		}
    private bool ShouldSerializedropId() { return dropIdSpecified; }
    private void ResetdropId() { dropIdSpecified = false; }
    private uint _nameid;
		/// <summary>
		/// nameid is required at tag 32, after the unused tag 31. It is written even when 0 and is
		/// stored apart from the string name at tag 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"nameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint nameid
    {
      get { return _nameid; }
      set { _nameid = value; }
    }
		/// <summary>
		/// Returns the extension store that holds unknown tags, allocating it only when
		/// createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
