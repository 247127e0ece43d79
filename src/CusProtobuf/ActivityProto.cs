/*
 * Maps activity messages to protocol buffer wire format through protobuf-net. Requests carry one
 * or no fields, most responses pair an optional errCode with a payload, and element classes sit
 * inside response lists. The nesting runs ActivityOpenListRsp to POpenActivity, GetRemindEntryRsp
 * to RemindEntryEle to RemindEntryBase, TotalConsumRewardInfoRsp to PConsumReward, and
 * TotalConsumRankRsp to PConsumRankInfo. Optional scalars keep a nullable backing field so that an
 * unset value can be told apart from zero, while required scalars use plain fields. Each class
 * also keeps an extension object that protobuf-net uses for fields not declared here.
 */
namespace CusProtobuf
{
    /// <summary>
    /// Response with two optional ints. Because both are optional, a message with neither set
    /// writes only extension data, if there is any.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RewardAchievementRsp")]
  public class RewardAchievementRsp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Leaves both optional fields null, so a freshly built message writes no fields until one is
    /// assigned.
    /// </summary>
    public RewardAchievementRsp() {}
    
    /// <summary>
    /// Null marks the field as absent on the wire. The public getter hides this by reading null as
    /// 0.
    /// </summary>
    private int? _errCode = default(int?);
    /// <summary>
    /// The number 1 is the wire field number, so peers decode by it and not by the property name.
    /// TwosComplement writes a plain varint, so a negative code costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      // Returns 0 both when the field is unset and when it was received as 0. Read
      // errCodeSpecified to tell the two apart.
      get { return _errCode ?? default(int); }
      // Any assignment, 0 included, makes the field present, so it will be serialized.
      set { _errCode = value; }
    }
    /// <summary>
    /// The attributes hide this flag from XmlSerializer and property grids. It holds no state of
    /// its own and only reflects whether the backing field is null.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      // Changes state only when the request differs from the current state. On a fresh object,
      // setting true gives value == true and (null == null) == true, so _errCode becomes errCode,
      // which is 0. With _errCode at 7, setting false stores null and errCode then reads 0.
      // Setting true while it is 7 leaves 7 untouched.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds this ShouldSerialize method by its name pattern and skips writing field 1
    /// when it returns false, that is when _errCode is null.
    /// </summary>
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    /// <summary>
    /// Matching Reset method for the same pattern. It routes through the Specified setter, so the
    /// field goes back to null and reads as 0.
    /// </summary>
    private void ReseterrCode() { errCodeSpecified = false; }
    
    /// <summary>
    /// Second optional field with the same null-means-absent rule. It is written under field number
    /// 2.
    /// </summary>
    private int? _achievementId = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"achievementId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int achievementId
    {
      get { return _achievementId ?? default(int); }
      set { _achievementId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool achievementIdSpecified
    {
      get { return _achievementId != null; }
      set { if (value == (_achievementId == null)) _achievementId = value ? this.achievementId : (int?)null; }
    }
    private bool ShouldSerializeachievementId() { return achievementIdSpecified; }
    private void ResetachievementId() { achievementIdSpecified = false; }
    
    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates it through the ref only when
    /// createIfMissing is true. It then holds fields the contract does not declare, so they can be
    /// written back out after a read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface implementation, so the method appears only through an IExtensible
    /// reference and not on the class itself.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// List element of ActivityOpenListRsp. It holds one required id and two optional 64-bit times
    /// whose units are not defined here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"POpenActivity")]
  public class POpenActivity : global::ProtoBuf.IExtensible
  {
    public POpenActivity() {}
    
    /// <summary>
    /// A required field uses a plain int with no Specified flag or ShouldSerialize method. Because
    /// of IsRequired it is written even when it is 0.
    /// </summary>
    private int _activityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// 64-bit value for field 2. It is absent unless assigned, and reads as 0 when absent.
    /// </summary>
    private long? _startTime = default(long?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long startTime
    {
      get { return _startTime ?? default(long); }
      set { _startTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool startTimeSpecified
    {
      get { return _startTime != null; }
      // Same toggle rule as the other Specified setters: setting true on an unset field stores 0,
      // and setting false discards the value.
      set { if (value == (_startTime == null)) _startTime = value ? this.startTime : (long?)null; }
    }
    private bool ShouldSerializestartTime() { return startTimeSpecified; }
    private void ResetstartTime() { startTimeSpecified = false; }
    
    /// <summary>
    /// Field 3. Nothing in this class checks that endTime is not before startTime, so both values
    /// arrive exactly as sent.
    /// </summary>
    private long? _endTime = default(long?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long endTime
    {
      get { return _endTime ?? default(long); }
      set { _endTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool endTimeSpecified
    {
      get { return _endTime != null; }
      set { if (value == (_endTime == null)) _endTime = value ? this.endTime : (long?)null; }
    }
    private bool ShouldSerializeendTime() { return endTimeSpecified; }
    private void ResetendTime() { endTimeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that wraps a repeated list of POpenActivity entries and has no error code field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityOpenListRsp")]
  public class ActivityOpenListRsp : global::ProtoBuf.IExtensible
  {
    public ActivityOpenListRsp() {}
    
    /// <summary>
    /// Readonly and created with the object, so it is never null and cannot be replaced.
    /// Deserialization and callers fill it through Add. An empty list writes nothing for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<POpenActivity> _activityList = new global::System.Collections.Generic.List<POpenActivity>();
    /// <summary>
    /// Repeated field: each POpenActivity is written as its own length-delimited entry tagged 1,
    /// and list order is kept on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"activityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<POpenActivity> activityList
    {
      get { return _activityList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// List element of RemindEntryEle.parts. It pairs an optional 64-bit beginTime with an optional
    /// 32-bit showTime.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemindEntryBase")]
  public class RemindEntryBase : global::ProtoBuf.IExtensible
  {
    public RemindEntryBase() {}
    
    /// <summary>
    /// Field 1 is a long. A value assigned here survives beyond the int range, unlike showTime.
    /// </summary>
    private long? _beginTime = default(long?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long beginTime
    {
      get { return _beginTime ?? default(long); }
      set { _beginTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool beginTimeSpecified
    {
      get { return _beginTime != null; }
      set { if (value == (_beginTime == null)) _beginTime = value ? this.beginTime : (long?)null; }
    }
    private bool ShouldSerializebeginTime() { return beginTimeSpecified; }
    private void ResetbeginTime() { beginTimeSpecified = false; }
    
    /// <summary>
    /// Field 2 is a 32-bit int, so it cannot hold values outside the int range, unlike beginTime.
    /// </summary>
    private int? _showTime = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int showTime
    {
      get { return _showTime ?? default(int); }
      set { _showTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showTimeSpecified
    {
      get { return _showTime != null; }
      set { if (value == (_showTime == null)) _showTime = value ? this.showTime : (int?)null; }
    }
    private bool ShouldSerializeshowTime() { return showTimeSpecified; }
    private void ResetshowTime() { showTimeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Groups any number of RemindEntryBase parts under one required activityId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RemindEntryEle")]
  public class RemindEntryEle : global::ProtoBuf.IExtensible
  {
    public RemindEntryEle() {}
    
    /// <summary>
    /// Required id, written even when 0. A single instance holds only one id, which the parts
    /// beneath it share.
    /// </summary>
    private int _activityId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activityId
    {
      get { return _activityId; }
      set { _activityId = value; }
    }
    /// <summary>
    /// Readonly list that is never null. Parts are added in order, and each is written as a
    /// separate field 2 entry.
    /// </summary>
    private readonly global::System.Collections.Generic.List<RemindEntryBase> _parts = new global::System.Collections.Generic.List<RemindEntryBase>();
    [global::ProtoBuf.ProtoMember(2, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RemindEntryBase> parts
    {
      get { return _parts; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response holding a list of RemindEntryEle. Unlike most responses here, it has no errCode
    /// field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRemindEntryRsp")]
  public class GetRemindEntryRsp : global::ProtoBuf.IExtensible
  {
    public GetRemindEntryRsp() {}
    
    private readonly global::System.Collections.Generic.List<RemindEntryEle> _activityList = new global::System.Collections.Generic.List<RemindEntryEle>();
    [global::ProtoBuf.ProtoMember(1, Name=@"activityList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<RemindEntryEle> activityList
    {
      get { return _activityList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request with no declared fields. Unless extension data is present, it serializes to an empty
    /// body.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FireWorksInfoReq")]
  public class FireWorksInfoReq : global::ProtoBuf.IExtensible
  {
    public FireWorksInfoReq() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that combines an optional errCode with two required ints and a repeated list of
    /// PItem.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FireWorksInfoRsp")]
  public class FireWorksInfoRsp : global::ProtoBuf.IExtensible
  {
    public FireWorksInfoRsp() {}
    
    private int? _errCode = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    /// <summary>
    /// Required field 2: written even when 0, and kept in a plain int with no presence flag.
    /// </summary>
    private int _diamondCost;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamondCost
    {
      get { return _diamondCost; }
      set { _diamondCost = value; }
    }
    /// <summary>
    /// Required field 3, with the same always-written rule as diamondCost.
    /// </summary>
    private int _itemId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId
    {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// Repeated field 4. The list is never null and is written as one length-delimited entry per
    /// PItem.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PItem> _itemList = new global::System.Collections.Generic.List<PItem>();
    [global::ProtoBuf.ProtoMember(4, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PItem> itemList
    {
      get { return _itemList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request with one required count. Nothing here checks that the count is positive before it is
    /// sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyFireWorksReq")]
  public class BuyFireWorksReq : global::ProtoBuf.IExtensible
  {
    public BuyFireWorksReq() {}
    
    /// <summary>
    /// Because the field is required, a count of 0 is still written on the wire.
    /// </summary>
    private int _itemNum;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemNum
    {
      get { return _itemNum; }
      set { _itemNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that carries only the optional errCode. An unset code reads as 0 from errCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyFireWorksRsp")]
  public class BuyFireWorksRsp : global::ProtoBuf.IExtensible
  {
    public BuyFireWorksRsp() {}
    
    private int? _errCode = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request with no declared fields. It serializes to an empty body unless extensions are
    /// present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumRewardInfoReq")]
  public class TotalConsumRewardInfoReq : global::ProtoBuf.IExtensible
  {
    public TotalConsumRewardInfoReq() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that combines an optional errCode, a list of PConsumReward entries and a required
    /// total.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumRewardInfoRsp")]
  public class TotalConsumRewardInfoRsp : global::ProtoBuf.IExtensible
  {
    public TotalConsumRewardInfoRsp() {}
    
    private int? _errCode = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    /// <summary>
    /// Repeated field 2, readonly and never null. Entries keep their list order on the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PConsumReward> _list = new global::System.Collections.Generic.List<PConsumReward>();
    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PConsumReward> list
    {
      get { return _list; }
    }

    /// <summary>
    /// Field number 3, not the declaration order, identifies this total on the wire. Because it is
    /// required, it is written even when 0.
    /// </summary>
    private int _totalConsumNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalConsumNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalConsumNum
    {
      get { return _totalConsumNum; }
      set { _totalConsumNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// List element of TotalConsumRewardInfoRsp. It has four optional ints, each with its own
    /// presence flag, so any subset can be sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PConsumReward")]
  public class PConsumReward : global::ProtoBuf.IExtensible
  {
    public PConsumReward() {}
    
    /// <summary>
    /// Same name and type as the required rewardOrder in TotalConsumGetRewardReq, but optional
    /// here. It reads as 0 when absent.
    /// </summary>
    private int? _rewardOrder = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardOrder
    {
      get { return _rewardOrder ?? default(int); }
      set { _rewardOrder = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardOrderSpecified
    {
      get { return _rewardOrder != null; }
      set { if (value == (_rewardOrder == null)) _rewardOrder = value ? this.rewardOrder : (int?)null; }
    }
    private bool ShouldSerializerewardOrder() { return rewardOrderSpecified; }
    private void ResetrewardOrder() { rewardOrderSpecified = false; }
    
    /// <summary>
    /// Optional field 2. This differs from the required diamondCost in FireWorksInfoRsp and
    /// TotalConsumRankRsp.
    /// </summary>
    private int? _diamondCost = default(int?);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"diamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamondCost
    {
      get { return _diamondCost ?? default(int); }
      set { _diamondCost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool diamondCostSpecified
    {
      get { return _diamondCost != null; }
      set { if (value == (_diamondCost == null)) _diamondCost = value ? this.diamondCost : (int?)null; }
    }
    private bool ShouldSerializediamondCost() { return diamondCostSpecified; }
    private void ResetdiamondCost() { diamondCostSpecified = false; }
    
    /// <summary>
    /// Optional field 3. Read rewardSpecified to tell a missing value from a received 0.
    /// </summary>
    private int? _reward = default(int?);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward
    {
      get { return _reward ?? default(int); }
      set { _reward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool rewardSpecified
    {
      get { return _reward != null; }
      set { if (value == (_reward == null)) _reward = value ? this.reward : (int?)null; }
    }
    private bool ShouldSerializereward() { return rewardSpecified; }
    private void Resetreward() { rewardSpecified = false; }
    
    /// <summary>
    /// Optional field 4. As with every optional field here, the getter cannot distinguish absent
    /// from 0 without getInfoSpecified.
    /// </summary>
    private int? _getInfo = default(int?);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getInfo
    {
      get { return _getInfo ?? default(int); }
      set { _getInfo = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool getInfoSpecified
    {
      get { return _getInfo != null; }
      set { if (value == (_getInfo == null)) _getInfo = value ? this.getInfo : (int?)null; }
    }
    private bool ShouldSerializegetInfo() { return getInfoSpecified; }
    private void ResetgetInfo() { getInfoSpecified = false; }
    /// <summary>
    /// Unknown-field store for PConsumReward, created lazily in the same way as in the other
    /// classes.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request carrying a single required order value, written even when it is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumGetRewardReq")]
  public class TotalConsumGetRewardReq : global::ProtoBuf.IExtensible
  {
    public TotalConsumGetRewardReq() {}
    
    private int _rewardOrder;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardOrder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardOrder
    {
      get { return _rewardOrder; }
      set { _rewardOrder = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that carries only the optional errCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumGetRewardRsp")]
  public class TotalConsumGetRewardRsp : global::ProtoBuf.IExtensible
  {
    public TotalConsumGetRewardRsp() {}
    
    private int? _errCode = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Request with no declared fields, so its body is empty unless extension data is attached.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumRankReq")]
  public class TotalConsumRankReq : global::ProtoBuf.IExtensible
  {
    public TotalConsumRankReq() {}
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// Response that combines an optional errCode, a list of PConsumRankInfo and a required
    /// diamondCost.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TotalConsumRankRsp")]
  public class TotalConsumRankRsp : global::ProtoBuf.IExtensible
  {
    public TotalConsumRankRsp() {}
    
    private int? _errCode = default(int?);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    /// <summary>
    /// Repeated field 2, readonly and never null. Each entry is written as its own length-delimited
    /// element, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PConsumRankInfo> _list = new global::System.Collections.Generic.List<PConsumRankInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PConsumRankInfo> list
    {
      get { return _list; }
    }

    /// <summary>
    /// Required field 3: written even when 0 and kept in a plain int with no Specified flag.
    /// </summary>
    private int _diamondCost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diamondCost
    {
      get { return _diamondCost; }
      set { _diamondCost = value; }
    }
    /// <summary>
    /// Unknown-field store for this response. It stays null until createIfMissing is true on a
    /// call.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
