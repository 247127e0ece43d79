/*
 * Declares protobuf-net message contracts: each entry class holds one required numeric id plus
 * optional fields, and each _Assemble class wraps a repeated list of one entry type under field 1.
 * Optional fields keep a nullable backing field, where null means "absent on the wire". The public
 * property hides that null behind a default value, and a paired Specified property reports or
 * toggles presence. The serializer reads presence through the ShouldSerialize methods before
 * writing a field, and sets the backing field when a field arrives. Every class implements
 * IExtensible, so unrecognised fields land in a lazily created extension object instead of being
 * dropped.
 */
namespace CusProtobuf
{
  /// <summary>
  /// Entry carrying one required id and eight optional fields (tags 2 to 9): seven unsigned
  /// integers and one string; any field left unset adds no bytes to the encoded message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobEquipECont")]
  public class RobEquipECont : global::ProtoBuf.IExtensible
  {
    public RobEquipECont() {}
    
    /// <summary>
    /// Plain uint rather than uint?, because the member is marked IsRequired: it is always written,
    /// even when 0, and it reads 0 until assigned or deserialized.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Null marks the field as absent. Assigning through the public property always makes it
    /// present, even when the value is 0, so role = 0 is written on the wire while a never-touched
    /// role is not.
    /// </summary>
    private uint? _role;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint role
    {
      // Reads never return null: an absent role comes back as 0, so callers who must tell "absent"
      // from "zero" have to check roleSpecified instead.
      get { return _role ?? default(uint); }
      set { _role = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this presence flag out of XmlSerializer output, and Browsable(false) hides
    /// it from property grids, so only the value property shows up there.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleSpecified
    {
      get { return _role != null; }
      // Changes state only when the request differs from the current presence. Example: with _role
      // null, setting true stores this.role, which is the fallback 0, so the field becomes present
      // with 0. With _role = 7, setting true does nothing and 7 is kept. Setting false clears the
      // field back to null.
      set { if (value == (_role == null)) _role = value ? this.role : (uint?)null; }
    }
    /// <summary>
    /// Named by the ShouldSerialize-plus-member convention that protobuf-net and
    /// System.ComponentModel look for: it returns false while _role is null, which skips the field
    /// when writing.
    /// </summary>
    private bool ShouldSerializerole() { return roleSpecified; }
    /// <summary>
    /// Reset-plus-member convention: restores the absent state by routing through roleSpecified,
    /// which nulls the backing field.
    /// </summary>
    private void Resetrole() { roleSpecified = false; }

    /// <summary>
    /// Tag 3. It follows the same nullable pattern as role, so a stored 0 and an unset value read
    /// alike through mainHand and differ only in mainHandSpecified.
    /// </summary>
    private uint? _mainHand;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mainHand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mainHand
    {
      get { return _mainHand ?? default(uint); }
      set { _mainHand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mainHandSpecified
    {
      get { return _mainHand != null; }
      // Same presence toggle as role: turning it on while absent stores 0, and turning it off
      // discards whatever value was held.
      set { if (value == (_mainHand == null)) _mainHand = value ? this.mainHand : (uint?)null; }
    }
    private bool ShouldSerializemainHand() { return mainHandSpecified; }
    private void ResetmainHand() { mainHandSpecified = false; }

    /// <summary>
    /// Tag 4, its own nullable slot. Setting offHand never touches mainHand, because each optional
    /// field is tracked on its own.
    /// </summary>
    private uint? _offHand;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"offHand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint offHand
    {
      get { return _offHand ?? default(uint); }
      set { _offHand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offHandSpecified
    {
      get { return _offHand != null; }
      set { if (value == (_offHand == null)) _offHand = value ? this.offHand : (uint?)null; }
    }
    private bool ShouldSerializeoffHand() { return offHandSpecified; }
    private void ResetoffHand() { offHandSpecified = false; }

    /// <summary>
    /// Tag 5, optional like the other slot fields. The varint (TwosComplement) format means small
    /// values take fewer bytes on the wire.
    /// </summary>
    private uint? _head;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_head == null)) _head = value ? this.head : (uint?)null; }
    }
    private bool ShouldSerializehead() { return headSpecified; }
    private void Resethead() { headSpecified = false; }

    /// <summary>
    /// Tag 6, optional unsigned value, absent until assigned or read from input.
    /// </summary>
    private uint? _clothes;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clothes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint clothes
    {
      get { return _clothes ?? default(uint); }
      set { _clothes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clothesSpecified
    {
      get { return _clothes != null; }
      set { if (value == (_clothes == null)) _clothes = value ? this.clothes : (uint?)null; }
    }
    private bool ShouldSerializeclothes() { return clothesSpecified; }
    private void Resetclothes() { clothesSpecified = false; }

    /// <summary>
    /// Tag 7, optional. Its presence is reported only by wingSpecified, never by the value itself.
    /// </summary>
    private uint? _wing;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wing
    {
      get { return _wing ?? default(uint); }
      set { _wing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wingSpecified
    {
      get { return _wing != null; }
      set { if (value == (_wing == null)) _wing = value ? this.wing : (uint?)null; }
    }
    private bool ShouldSerializewing() { return wingSpecified; }
    private void Resetwing() { wingSpecified = false; }

    /// <summary>
    /// Tag 8, the last numeric optional field in this message.
    /// </summary>
    private uint? _follower;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"follower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint follower
    {
      get { return _follower ?? default(uint); }
      set { _follower = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool followerSpecified
    {
      get { return _follower != null; }
      set { if (value == (_follower == null)) _follower = value ? this.follower : (uint?)null; }
    }
    private bool ShouldSerializefollower() { return followerSpecified; }
    private void Resetfollower() { followerSpecified = false; }

    /// <summary>
    /// Tag 9, the only string in this entry. A null reference doubles as the absent marker, so no
    /// separate nullable wrapper is needed.
    /// </summary>
    private string _rank;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rank
    {
      // Falls back to string.Empty when absent, so reading rank never yields null even for an
      // entry that arrived without this field.
      get { return _rank ?? string.Empty; }
      set { _rank = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rankSpecified
    {
      get { return _rank != null; }
      // Turning presence on while null stores the getter's fallback, string.Empty, so the field
      // becomes present with that content. Turning it off sets the reference back to null.
      set { if (value == (_rank == null)) _rank = value ? this.rank : (string)null; }
    }
    private bool ShouldSerializerank() { return rankSpecified; }
    private void Resetrank() { rankSpecified = false; }

    /// <summary>
    /// Holds fields whose tags this class does not declare. It stays null until the library asks
    /// for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is reached only through an IExtensible reference.
    /// Extensible.GetExtensionObject allocates the store on demand when createIfMissing is true and
    /// otherwise returns the current one, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Container message whose only content is a repeated list of RobEquipECont under tag 1. Each
  /// list element is written as its own length-prefixed field-1 record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobEquipECont_Assemble")]
  public class RobEquipECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobEquipECont_Assemble() {}
    
    /// <summary>
    /// Readonly and created up front, so the list is never null and is never swapped out.
    /// protobuf-net fills a get-only list by adding to it, so deserializing into a reused instance
    /// appends to any entries already present.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RobEquipECont> _robEquipEContList = new global::System.Collections.Generic.List<RobEquipECont>();
    /// <summary>
    /// No IsRequired for a repeated member: an empty list writes nothing, and it reads back as an
    /// empty list rather than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"robEquipEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobEquipECont> robEquipEContList
    {
      get { return _robEquipEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry with two required fields, id and rank, and two optional unsigned values. Unlike
  /// RobEquipECont, this entry makes its rank string mandatory.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobBattRewECont")]
  public class RobBattRewECont : global::ProtoBuf.IExtensible
  {
    public RobBattRewECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Required string with no fallback: the getter returns the raw reference, so it is null until
    /// assigned or deserialized, and it has no Specified companion.
    /// </summary>
    private string _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// Tag 3, optional. It reads 0 when absent, the same as an explicit 0, so use
    /// victoryRewardSpecified to tell the two apart.
    /// </summary>
    private uint? _victoryReward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"victoryReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint victoryReward
    {
      get { return _victoryReward ?? default(uint); }
      set { _victoryReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool victoryRewardSpecified
    {
      get { return _victoryReward != null; }
      // Example: a fresh instance has victoryRewardSpecified false; setting it true stores 0 and
      // the encoded message gains tag 3 with value 0. Setting it false afterwards drops the field
      // again.
      set { if (value == (_victoryReward == null)) _victoryReward = value ? this.victoryReward : (uint?)null; }
    }
    private bool ShouldSerializevictoryReward() { return victoryRewardSpecified; }
    private void ResetvictoryReward() { victoryRewardSpecified = false; }

    /// <summary>
    /// Tag 4, independent of victoryReward, so an entry may carry either one, both, or neither.
    /// </summary>
    private uint? _failReward;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"failReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint failReward
    {
      get { return _failReward ?? default(uint); }
      set { _failReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool failRewardSpecified
    {
      get { return _failReward != null; }
      set { if (value == (_failReward == null)) _failReward = value ? this.failReward : (uint?)null; }
    }
    private bool ShouldSerializefailReward() { return failRewardSpecified; }
    private void ResetfailReward() { failRewardSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated wrapper for RobBattRewECont. Every element must have its required id and rank set for
  /// a complete encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobBattRewECont_Assemble")]
  public class RobBattRewECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobBattRewECont_Assemble() {}
    
    /// <summary>
    /// Always-allocated, readonly backing list. Callers mutate its contents but cannot replace it,
    /// so clearing before reuse is up to them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RobBattRewECont> _robBattRewEContList = new global::System.Collections.Generic.List<RobBattRewECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"robBattRewEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobBattRewECont> robBattRewEContList
    {
      get { return _robBattRewEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry with a required id and rank plus one optional reward under tag 3. It follows the same
  /// layout as RobBattRewECont, with a single reward in place of two.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobSltRewECont")]
  public class RobSltRewECont : global::ProtoBuf.IExtensible
  {
    public RobSltRewECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Required, with no string.Empty fallback, so a freshly built entry exposes null here until it
    /// is assigned.
    /// </summary>
    private string _rank;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// Optional. Reading it when absent gives 0, and rewardSpecified is the only way to see whether
    /// it was on the wire.
    /// </summary>
    private uint? _reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
      set { if (value == (_reward == null)) _reward = value ? this.reward : (uint?)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated container for RobSltRewECont entries under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobSltRewECont_Assemble")]
  public class RobSltRewECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobSltRewECont_Assemble() {}
    
    /// <summary>
    /// Readonly list that deserialization appends into. Element order on the wire is kept in the
    /// list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RobSltRewECont> _robSltRewEContList = new global::System.Collections.Generic.List<RobSltRewECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"robSltRewEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobSltRewECont> robSltRewEContList
    {
      get { return _robSltRewEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry mixing optional unsigned fields (skillEffect, career) with optional single-precision
  /// values (atk, followerAtk), keyed by a required id.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobPropertyECont")]
  public class RobPropertyECont : global::ProtoBuf.IExtensible
  {
    public RobPropertyECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Tag 2, optional unsigned value with the usual nullable presence tracking.
    /// </summary>
    private uint? _skillEffect;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"skillEffect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skillEffect
    {
      get { return _skillEffect ?? default(uint); }
      set { _skillEffect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool skillEffectSpecified
    {
      get { return _skillEffect != null; }
      set { if (value == (_skillEffect == null)) _skillEffect = value ? this.skillEffect : (uint?)null; }
    }
    private bool ShouldSerializeskillEffect() { return skillEffectSpecified; }
    private void ResetskillEffect() { skillEffectSpecified = false; }

    /// <summary>
    /// FixedSize makes this float a 32-bit fixed-width field rather than a varint, so every present
    /// value costs the same four bytes. Absent reads as 0.0f.
    /// </summary>
    private float? _atk;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"atk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float atk
    {
      get { return _atk ?? default(float); }
      set { _atk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkSpecified
    {
      get { return _atk != null; }
      // Presence toggle for a float: switching it on while absent stores 0.0f, and switching it
      // off discards the stored value, including non-finite ones.
      set { if (value == (_atk == null)) _atk = value ? this.atk : (float?)null; }
    }
    private bool ShouldSerializeatk() { return atkSpecified; }
    private void Resetatk() { atkSpecified = false; }

    /// <summary>
    /// Tag 4, a second fixed-width float, tracked apart from atk.
    /// </summary>
    private float? _followerAtk;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"followerAtk", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float followerAtk
    {
      get { return _followerAtk ?? default(float); }
      set { _followerAtk = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool followerAtkSpecified
    {
      get { return _followerAtk != null; }
      set { if (value == (_followerAtk == null)) _followerAtk = value ? this.followerAtk : (float?)null; }
    }
    private bool ShouldSerializefollowerAtk() { return followerAtkSpecified; }
    private void ResetfollowerAtk() { followerAtkSpecified = false; }

    /// <summary>
    /// Tag 5, an optional unsigned value placed after the two floats. Tag order here does not
    /// depend on declaration order.
    /// </summary>
    private uint? _career;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint career
    {
      get { return _career ?? default(uint); }
      set { _career = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool careerSpecified
    {
      get { return _career != null; }
      set { if (value == (_career == null)) _career = value ? this.career : (uint?)null; }
    }
    private bool ShouldSerializecareer() { return careerSpecified; }
    private void Resetcareer() { careerSpecified = false; }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated container for RobPropertyECont entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobPropertyECont_Assemble")]
  public class RobPropertyECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobPropertyECont_Assemble() {}
    
    /// <summary>
    /// Never null, and only its contents change. An empty list produces an empty encoded message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RobPropertyECont> _robPropertyEContList = new global::System.Collections.Generic.List<RobPropertyECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"robPropertyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobPropertyECont> robPropertyEContList
    {
      get { return _robPropertyEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Message with no declared fields: it encodes to zero bytes of its own, and anything received
  /// for it is kept only in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobSwordECont")]
  public class RobSwordECont : global::ProtoBuf.IExtensible
  {
    public RobSwordECont() {}
    
    /// <summary>
    /// For this field-less type, this store is the only place that keeps incoming data, so the data
    /// survives a decode-then-encode round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated container of field-less entries. The list count still carries meaning, since each
  /// element is written as an empty field-1 record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobSwordECont_Assemble")]
  public class RobSwordECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobSwordECont_Assemble() {}
    
    private readonly global::System.Collections.Generic.List<RobSwordECont> _robSwordEContList = new global::System.Collections.Generic.List<RobSwordECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"robSwordEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobSwordECont> robSwordEContList
    {
      get { return _robSwordEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Another field-less message. Like RobSwordECont, any content it receives goes to the extension
  /// store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobNoticeECont")]
  public class RobNoticeECont : global::ProtoBuf.IExtensible
  {
    public RobNoticeECont() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Repeated container for RobNoticeECont under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RobNoticeECont_Assemble")]
  public class RobNoticeECont_Assemble : global::ProtoBuf.IExtensible
  {
    public RobNoticeECont_Assemble() {}
    
    /// <summary>
    /// Readonly list. Each empty element still adds one field-1 record, so element count survives
    /// encoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RobNoticeECont> _robNoticeEContList = new global::System.Collections.Generic.List<RobNoticeECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"robNoticeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RobNoticeECont> robNoticeEContList
    {
      get { return _robNoticeEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Entry with a required id and seven optional fields: four strings, two unsigned values and one
  /// double.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuneECont")]
  public class RuneECont : global::ProtoBuf.IExtensible
  {
    public RuneECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Tag 2, optional string. It reads as string.Empty when absent, so attrSpecified is the way to
    /// tell absent from empty.
    /// </summary>
    private string _attr;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attr
    {
      get { return _attr ?? string.Empty; }
      set { _attr = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrSpecified
    {
      get { return _attr != null; }
      set { if (value == (_attr == null)) _attr = value ? this.attr : (string)null; }
    }
    private bool ShouldSerializeattr() { return attrSpecified; }
    private void Resetattr() { attrSpecified = false; }

    /// <summary>
    /// Tag 3, optional unsigned value that reads 0 when absent.
    /// </summary>
    private uint? _onlyMaterial;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"onlyMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint onlyMaterial
    {
      get { return _onlyMaterial ?? default(uint); }
      set { _onlyMaterial = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool onlyMaterialSpecified
    {
      get { return _onlyMaterial != null; }
      set { if (value == (_onlyMaterial == null)) _onlyMaterial = value ? this.onlyMaterial : (uint?)null; }
    }
    private bool ShouldSerializeonlyMaterial() { return onlyMaterialSpecified; }
    private void ResetonlyMaterial() { onlyMaterialSpecified = false; }

    /// <summary>
    /// Tag 4, optional string with the same null-as-absent tracking as attr.
    /// </summary>
    private string _decompose;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"decompose", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string decompose
    {
      get { return _decompose ?? string.Empty; }
      set { _decompose = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decomposeSpecified
    {
      get { return _decompose != null; }
      set { if (value == (_decompose == null)) _decompose = value ? this.decompose : (string)null; }
    }
    private bool ShouldSerializedecompose() { return decomposeSpecified; }
    private void Resetdecompose() { decomposeSpecified = false; }

    /// <summary>
    /// The only double-precision field in this file. The backing double? reads 0.0 when absent, and
    /// presence is handled like every other optional field.
    /// </summary>
    private double? _upCostRate;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"upCostRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public double upCostRate
    {
      get { return _upCostRate ?? default(double); }
      set { _upCostRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool upCostRateSpecified
    {
      get { return _upCostRate != null; }
      set { if (value == (_upCostRate == null)) _upCostRate = value ? this.upCostRate : (double?)null; }
    }
    private bool ShouldSerializeupCostRate() { return upCostRateSpecified; }
    private void ResetupCostRate() { upCostRateSpecified = false; }

    /// <summary>
    /// Tag 6, optional string, tracked apart from attr even though the two are read the same way.
    /// </summary>
    private string _attrUp;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attrUp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string attrUp
    {
      get { return _attrUp ?? string.Empty; }
      set { _attrUp = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool attrUpSpecified
    {
      get { return _attrUp != null; }
      set { if (value == (_attrUp == null)) _attrUp = value ? this.attrUp : (string)null; }
    }
    private bool ShouldSerializeattrUp() { return attrUpSpecified; }
    private void ResetattrUp() { attrUpSpecified = false; }

    /// <summary>
    /// Tag 7, optional string. The name type is a plain member name here, unrelated to System.Type.
    /// </summary>
    private string _type;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type ?? string.Empty; }
      set { _type = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set { if (value == (_type == null)) _type = value ? this.type : (string)null; }
    }
    private bool ShouldSerializetype() { return typeSpecified; }
    private void Resettype() { typeSpecified = false; }

    /// <summary>
    /// Tag 8, the last declared field. Tags above 8 fall through to the extension store.
    /// </summary>
    private uint? _decompMaterial;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"decompMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint decompMaterial
    {
      get { return _decompMaterial ?? default(uint); }
      set { _decompMaterial = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool decompMaterialSpecified
    {
      get { return _decompMaterial != null; }
      set { if (value == (_decompMaterial == null)) _decompMaterial = value ? this.decompMaterial : (uint?)null; }
    }
    private bool ShouldSerializedecompMaterial() { return decompMaterialSpecified; }
    private void ResetdecompMaterial() { decompMaterialSpecified = false; }

    /// <summary>
    /// Lazily filled store for unknown tags, shared by no other instance. Each message object keeps
    /// its own.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
