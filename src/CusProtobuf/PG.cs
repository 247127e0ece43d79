/*
 * Defines the protobuf-net message contracts that a client and server exchange as request,
 * response and element messages. Each class maps private backing fields to numbered protobuf tags.
 * Plain scalar members are marked required, so they are written even at zero. Optional scalars use
 * a nullable backing field plus a Specified flag to track presence. Repeated members are get-only
 * lists that the serializer fills in place. Element types such as PPopActList, PLimitExhcangeEle
 * and PQuest are nested inside the list and single-message members of other responses. Every class
 * implements IExtensible, so tags it does not declare are kept when a message is read and written
 * again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
  /// <summary>
  /// The Name in ProtoContract is the message name the serializer and any generated schema use.
  /// Renaming the C# class leaves it unchanged, but editing this string changes the contract.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"GetVip4InfoRsp")]
  public class GetVip4InfoRsp : IExtensible
  {
    private uint _exp;
    /// <summary>
    /// Holds the raw bytes of any tags this class does not declare, so they survive a deserialize
    /// and reserialize cycle. It stays null until the serializer first needs it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// IsRequired = true makes protobuf-net write tag 1 even when exp is 0, so a reader always
    /// receives the field. For a uint, TwosComplement is a plain varint.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    public uint exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// protobuf-net calls this with createIfMissing = true when it reads a tag the class does not
    /// declare, which creates the store lazily. With false, the call can return null when nothing
    /// unknown was ever seen.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Element type of PopActivityListInitRsp.list. All four ints are required tags 1 to 4, so each
  /// element encodes every field, including zeros.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"PPopActList")]
  public class PPopActList : IExtensible
  {
    private int _switchId;
    private int _actType;
    private int _openTime;
    private int _endTime;
    private IExtension extensionObject;

    /// <summary>
    /// TwosComplement sign-extends negative ints. For example, 1 encodes as a single varint byte,
    /// while -1 takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name = @"switchId", DataFormat = DataFormat.TwosComplement)]
    public int switchId
    {
      get { return _switchId; }
      set { _switchId = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
    public int actType
    {
      get { return _actType; }
      set { _actType = value; }
    }

    [ProtoMember(3, IsRequired = true, Name = @"openTime", DataFormat = DataFormat.TwosComplement)]
    public int openTime
    {
      get { return _openTime; }
      set { _openTime = value; }
    }

    [ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
    public int endTime
    {
      get { return _endTime; }
      set { _endTime = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"PopActivityListInitRsp")]
  public class PopActivityListInitRsp : IExtensible
  {
      /// <summary>
      /// Readonly and never null. Because the property has no setter, protobuf-net appends decoded
      /// elements to this existing instance instead of replacing it. A message without tag 1
      /// decodes to an empty list.
      /// </summary>
      private readonly List<PPopActList> _list = new List<PPopActList>();
    
  /// <summary>
  /// The elements are nested messages, each written as its own length-delimited tag-1 entry in list
  /// order. An empty list writes nothing, so an empty list and an absent field look the same on the
  /// wire.
  /// </summary>
  [ProtoMember(1, Name = @"list", DataFormat = DataFormat.Default)]
    public List<PPopActList> list
    {
        get { return _list; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"LimitLoginDaysRsp")]
  public class LimitLoginDaysRsp : IExtensible
  {
    private int _loginDay;
    private int _switchId;
      /// <summary>
      /// A repeated int with no IsPacked setting, so each value goes out as a separate tag-3 key
      /// plus varint. For example, [1, 3] produces two tag-3 entries. A reader appends them into
      /// this list in arrival order.
      /// </summary>
      private readonly List<int> _alreadySign = new List<int>();
    /// <summary>
    /// Nullable so the class can tell "never sent" (null) apart from "sent as 0". The public
    /// errCode property hides this distinction, and errCodeSpecified exposes it.
    /// </summary>
    private int? _errCode;

    [ProtoMember(1, IsRequired = true, Name = @"loginDay", DataFormat = DataFormat.TwosComplement)]
    public int loginDay
    {
      get { return _loginDay; }
      set { _loginDay = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"switchId", DataFormat = DataFormat.TwosComplement)]
    public int switchId
    {
      get { return _switchId; }
      set { _switchId = value; }
    }
    [ProtoMember(3, Name = @"alreadySign", DataFormat = DataFormat.TwosComplement)]
    public List<int> alreadySign
    {
        get { return _alreadySign; }
    }

    /// <summary>
    /// Optional tag 4, written only when ShouldSerializeerrCode returns true. Reading errCode while
    /// it is absent returns 0, so callers must check errCodeSpecified to tell a missing code from
    /// an explicit 0.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      // Any assignment, including 0, sets the backing field and marks the field as present for
      // serialization.
      set { _errCode = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this flag out of XmlSerializer output and property
    /// grids. It is a view over _errCode, not separate state.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      // The body runs only when the requested state differs from the current one. Trace: absent,
      // set true stores errCode's getter value 0, so 0 will be sent. Present 5, set false stores
      // null. Present 5, set true leaves 5 untouched.
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    /// <summary>
    /// These methods are linked to the errCode property by name pattern. Renaming the property
    /// without renaming them breaks the conditional serialization and reset behaviour.
    /// </summary>
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    /// <summary>
    /// Clears presence. Afterwards errCode reads 0 and tag 4 is not written.
    /// </summary>
    private void ReseterrCode() { errCodeSpecified = false; }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"LimitLoginSignReq")]
  public class LimitLoginSignReq : IExtensible
  {
    private int _day;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = DataFormat.TwosComplement)]
    public int day
    {
      get { return _day; }
      set { _day = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"LimitLoginSignRsp")]
  public class LimitLoginSignRsp : IExtensible
  {
    /// <summary>
    /// With only an optional errCode, a fresh instance serializes to zero bytes. Setting errCode,
    /// even to 0, makes tag 1 appear.
    /// </summary>
    private int? _errCode;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Declares no fields, so an instance encodes to zero bytes apart from any carried extension
  /// data. Only the message type tells the receiver what is being asked.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"RechargeGiftInitReq")]
  public class RechargeGiftInitReq : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"RechargeGiftInitRsp")]
  public class RechargeGiftInitRsp : IExtensible
  {
    private int _rewardState;
    private int _rewardId;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"rewardState", DataFormat = DataFormat.TwosComplement)]
    public int rewardState
    {
      get { return _rewardState; }
      set { _rewardState = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"rewardId", DataFormat = DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Another field-less request that encodes to zero bytes unless extension data is carried.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"RechargeGiftGetRewardReq")]
  public class RechargeGiftGetRewardReq : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"RechargeGiftGetRewardRsp")]
  public class RechargeGiftGetRewardRsp : IExtensible
  {
    /// <summary>
    /// Mixes an optional errCode on tag 1 with a required rewardState on tag 2. rewardState is
    /// written whether or not errCode is present.
    /// </summary>
    private int? _errCode;
    private int _rewardState;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
  [ProtoMember(2, IsRequired = true, Name = @"rewardState", DataFormat = DataFormat.TwosComplement)]
    public int rewardState
    {
      get { return _rewardState; }
      set { _rewardState = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"GetLimitExchangeReq")]
  public class GetLimitExchangeReq : IExtensible
  {
    private int _rewardId;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"rewardId", DataFormat = DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"GetLimitExchangeRsp")]
  public class GetLimitExchangeRsp : IExtensible
  {
    /// <summary>
    /// Unlike the optional errCode members elsewhere in the file, this one is a plain required int.
    /// It is always written, so 0 cannot be told apart from "never set".
    /// </summary>
    private int _errCode;
    private int _rewardId;
    private int _LeftCount;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"rewardId", DataFormat = DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId; }
      set { _rewardId = value; }
    }

    /// <summary>
    /// The wire name keeps the capital L exactly as written. Name strings must match the peer's
    /// schema, so they should not be normalised.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name = @"LeftCount", DataFormat = DataFormat.TwosComplement)]
    public int LeftCount
    {
      get { return _LeftCount; }
      set { _LeftCount = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"GetLimitExchangeListReq")]
  public class GetLimitExchangeListReq : IExtensible
  {
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Element type of GetLimitExchangeListRsp.list. Both members are optional, so an element may
  /// carry either field, both or neither. A missing field reads back as 0 through the getters.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"PLimitExhcangeEle")]
  public class PLimitExhcangeEle : IExtensible
  {
    private int? _rewardId;
    private int? _LeftCount;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = false, Name = @"rewardId", DataFormat = DataFormat.TwosComplement)]
    public int rewardId
    {
      get { return _rewardId ?? default(int); }
      set { _rewardId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool rewardIdSpecified
    {
      get { return _rewardId!= null; }
      // Same presence logic as errCodeSpecified. Setting the flag to true on an absent field
      // stores 0, so tag 1 is then written with value 0.
      set { if (value == (_rewardId== null)) _rewardId = value ? this.rewardId : (int?)null; }
    }
    private bool ShouldSerializerewardId() { return rewardIdSpecified; }
    private void ResetrewardId() { rewardIdSpecified = false; }
  [ProtoMember(2, IsRequired = false, Name = @"LeftCount", DataFormat = DataFormat.TwosComplement)]
    public int LeftCount
    {
      get { return _LeftCount ?? default(int); }
      set { _LeftCount = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool LeftCountSpecified
    {
      get { return _LeftCount!= null; }
      // Mirrors rewardIdSpecified for tag 2. Switching the flag from true to false drops any
      // stored count back to absent.
      set { if (value == (_LeftCount== null)) _LeftCount = value ? this.LeftCount : (int?)null; }
    }
    private bool ShouldSerializeLeftCount() { return LeftCountSpecified; }
    private void ResetLeftCount() { LeftCountSpecified = false; }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"GetLimitExchangeListRsp")]
  public class GetLimitExchangeListRsp : IExtensible
  {
      /// <summary>
      /// The list is tag 2 and errCode is tag 1. The order of members in the class does not affect
      /// tags, only the ProtoMember numbers do.
      /// </summary>
      private readonly List<PLimitExhcangeEle> _list = new List<PLimitExhcangeEle>();
    private int? _errCode;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
  
  [ProtoMember(2, Name = @"list", DataFormat = DataFormat.Default)]
    public List<PLimitExhcangeEle> list
    {
        get { return _list; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Pairs an int key with a text value. text uses DataFormat.Default, which for a string means a
  /// UTF-8 length-delimited field.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"SetStringReq")]
  public class SetStringReq : IExtensible
  {
    private int _key;
    private string _text;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"text", DataFormat = DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Echoes the key on tag 1 beside a required errCode on tag 2, so both are written even when
  /// zero.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"SetStringRsp")]
  public class SetStringRsp : IExtensible
  {
    private int _key;
    private int _errCode;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode; }
      set { _errCode = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"GetStringReq")]
  public class GetStringReq : IExtensible
  {
    private int _key;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Uses the same tag layout as SetStringReq: key on tag 1 and text on tag 2.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"GetStringRsp")]
  public class GetStringRsp : IExtensible
  {
    private int _key;
    private string _text;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"key", DataFormat = DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"text", DataFormat = DataFormat.Default)]
    public string text
    {
      get { return _text; }
      set { _text = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Element type used in PQuestList.quests and as the single quest in AcceptQuestRsp. All three
  /// ints are required.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"PQuest")]
  public class PQuest : IExtensible
  {
    private int _questId;
    private int _state;
    private int _pro;
    private IExtension extensionObject;

    [ProtoMember(1, IsRequired = true, Name = @"questId", DataFormat = DataFormat.TwosComplement)]
    public int questId
    {
      get { return _questId; }
      set { _questId = value; }
    }

    [ProtoMember(2, IsRequired = true, Name = @"state", DataFormat = DataFormat.TwosComplement)]
    public int state
    {
      get { return _state; }
      set { _state = value; }
    }

    [ProtoMember(3, IsRequired = true, Name = @"pro", DataFormat = DataFormat.TwosComplement)]
    public int pro
    {
      get { return _pro; }
      set { _pro = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"PQuestList")]
  public class PQuestList : IExtensible
  {
      /// <summary>
      /// Readonly list filled in place by the deserializer. Incoming elements are appended, and an
      /// absent tag 1 leaves it empty.
      /// </summary>
      private readonly List<PQuest> _quests = new List<PQuest>();
    
  [ProtoMember(1, Name = @"quests", DataFormat = DataFormat.Default)]
    public List<PQuest> quests
    {
        get { return _quests; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"AcceptQuestReq")]
  public class AcceptQuestReq : IExtensible
  {
    private int _questId;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"questId", DataFormat = DataFormat.TwosComplement)]
    public int questId
    {
      get { return _questId; }
      set { _questId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"AcceptQuestRsp")]
  public class AcceptQuestRsp : IExtensible
  {
    private int? _errCode;
    /// <summary>
    /// Starts null. The nested PQuest is written as a length-delimited tag-2 entry only when
    /// non-null.
    /// </summary>
    private PQuest _quest = null;
  [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    /// <summary>
    /// DefaultValue(null) marks null as the default, so an unset quest is omitted. When tag 2 is
    /// absent on the wire, quest stays null and readers must null-check it.
    /// </summary>
    [DefaultValue(null)]
  [ProtoMember(2, IsRequired = false, Name = @"quest", DataFormat = DataFormat.Default)]
    public PQuest quest
    {
      get { return _quest; }
      set { _quest = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [Serializable,  ProtoContract(Name = @"FinishQuestReq")]
  public class FinishQuestReq : IExtensible
  {
    private int _questId;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"questId", DataFormat = DataFormat.TwosComplement)]
    public int questId
    {
      get { return _questId; }
      set { _questId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Optional errCode on tag 1 alongside a required questId on tag 2. questId is written even when
  /// errCode is present.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"FinishQuestRsp")]
  public class FinishQuestRsp : IExtensible
  {
    private int? _errCode;
    private int _questId;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode!= null; }
      set { if (value == (_errCode== null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
  [ProtoMember(2, IsRequired = true, Name = @"questId", DataFormat = DataFormat.TwosComplement)]
    public int questId
    {
      get { return _questId; }
      set { _questId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A single required storyId on tag 1. Unlike its neighbours, it has no Req or Rsp suffix in
  /// either the class name or the contract name.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"CompleteStory")]
  public class CompleteStory : IExtensible
  {
    private int _storyId;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"storyId", DataFormat = DataFormat.TwosComplement)]
    public int storyId
    {
      get { return _storyId; }
      set { _storyId = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A single required rankType on tag 1, written even when 0.
  /// </summary>
  [Serializable,  ProtoContract(Name = @"GetRankReq")]
  public class GetRankReq : IExtensible
  {
    private int _rankType;
    private IExtension extensionObject;
  [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = DataFormat.TwosComplement)]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
