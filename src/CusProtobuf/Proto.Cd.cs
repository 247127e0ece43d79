/*
 * Defines protobuf-net message contracts for a boss drop record with its request and response, and
 * for cooldown-group messages used on init, enter, leave and reset. Optional scalars and strings
 * are stored in nullable backing fields, which keeps "never set" apart from a real zero or empty
 * value. The public getter hides that difference by returning a fallback, while an XxxSpecified
 * flag and a ShouldSerializeX/ResetX pair let the serializer see it. Required members use plain
 * fields and are written on every serialize. Repeated members are read-only lists that are filled
 * in place, and each class keeps undeclared wire fields in a lazily created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using ProtoBuf;

namespace CusProtobuf {
/// <summary>
/// One drop entry in which all five members are optional, so a decoded record may carry any subset
/// of them. Reading an absent member gives 0, an empty string or null, not an error.
/// </summary>
[Serializable, ProtoContract(Name=@"PBossDropRecord")]
  public class PBossDropRecord : IExtensible
  {
    public PBossDropRecord() {}
    
    /// <summary>
    /// Null means field 1 was never set or was cleared. The getter turns that into 0, so check
    /// dropTimeSpecified to tell a real 0 from absence.
    /// </summary>
    private int? _dropTime;
    [ProtoMember(1, IsRequired = false, Name=@"dropTime", DataFormat = DataFormat.TwosComplement)]
    public int dropTime
    {
      get { return _dropTime ?? default(int); }
      set { _dropTime = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool dropTimeSpecified
    {
      get { return _dropTime != null; }
      // This setter acts only when the flag would change. Setting it true on an unset field stores
      // the getter's current value, here 0, so 0 is then written. Setting it false on a field
      // holding 42 nulls it, so field 1 is skipped. Setting the flag to its present value leaves
      // the stored number alone.
      set { if (value == (_dropTime == null)) _dropTime = value ? dropTime : (int?)null; }
    }
    /// <summary>
    /// protobuf-net finds ShouldSerializeX and ResetX by their names. Renaming the property without
    /// renaming these two loses the conditional writing of the field.
    /// </summary>
    private bool ShouldSerializedropTime() { return dropTimeSpecified; }
    private void ResetdropTime() { dropTimeSpecified = false; }
    
    private int? _bossId;
    [ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
    public int bossId
    {
      get { return _bossId ?? default(int); }
      set { _bossId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool bossIdSpecified
    {
      get { return _bossId != null; }
      set { if (value == (_bossId == null)) _bossId = value ? bossId : (int?)null; }
    }
    private bool ShouldSerializebossId() { return bossIdSpecified; }
    private void ResetbossId() { bossIdSpecified = false; }
    
    /// <summary>
    /// A long with TwosComplement is written as a plain varint, so a negative playerId takes the
    /// full ten bytes on the wire.
    /// </summary>
    private long? _playerId;
    [ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    public long playerId
    {
      get { return _playerId ?? default(long); }
      set { _playerId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playerIdSpecified
    {
      get { return _playerId != null; }
      set { if (value == (_playerId == null)) _playerId = value ? playerId : (long?)null; }
    }
    private bool ShouldSerializeplayerId() { return playerIdSpecified; }
    private void ResetplayerId() { playerIdSpecified = false; }
    
    private string _playerNick;
    [ProtoMember(4, IsRequired = false, Name=@"playerNick", DataFormat = DataFormat.Default)]
    public string playerNick
    {
      // Assigning null clears the field, which makes playerNickSpecified false. The getter still
      // returns an empty string, never null.
      get { return _playerNick ?? string.Empty; }
      set { _playerNick = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool playerNickSpecified
    {
      get { return _playerNick != null; }
      set { if (value == (_playerNick == null)) _playerNick = value ? playerNick : (string)null; }
    }
    private bool ShouldSerializeplayerNick() { return playerNickSpecified; }
    private void ResetplayerNick() { playerNickSpecified = false; }
    
    private PPackItem _itemInfo;
    /// <summary>
    /// This member has no nullable wrapper and no Specified flag: a null reference itself means
    /// absent. DefaultValue(null) marks null as the value that is not written.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(5, IsRequired = false, Name=@"itemInfo", DataFormat = DataFormat.Default)]
    public PPackItem itemInfo
    {
      get { return _itemInfo; }
      set { _itemInfo = value; }
    }
    /// <summary>
    /// Holds wire fields that this class does not declare. GetExtensionObject creates it only when
    /// createIfMissing is true, which lets a decode and re-encode carry those fields through.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Has no declared fields, so it serializes to an empty body apart from any kept extension data.
/// </summary>
[Serializable, ProtoContract(Name=@"BossDropRecordReq")]
  public class BossDropRecordReq : IExtensible
  {
    public BossDropRecordReq() {}
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"BossDropRecordRsp")]
  public class BossDropRecordRsp : IExtensible
  {
    public BossDropRecordRsp() {}
    
    /// <summary>
    /// Read-only and created eagerly, so dropList is never null. Deserialization appends decoded
    /// records to it, and callers add to it instead of assigning a new list. An empty list writes
    /// nothing for field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PBossDropRecord> _dropList = new global::System.Collections.Generic.List<PBossDropRecord>();
    [ProtoMember(1, Name=@"dropList", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<PBossDropRecord> dropList
    {
      get { return _dropList; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"PCdGroup")]
  public class PCdGroup : IExtensible
  {
    public PCdGroup() {}
    
    /// <summary>
    /// Required members use plain non-nullable storage with no Specified flag, so both cdGroup and
    /// cdTime are written on every serialize, 0 included.
    /// </summary>
    private int _cdGroup;
    [ProtoMember(1, IsRequired = true, Name=@"cdGroup", DataFormat = DataFormat.TwosComplement)]
    public int cdGroup
    {
      get { return _cdGroup; }
      set { _cdGroup = value; }
    }
    private long _cdTime;
    [ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = DataFormat.TwosComplement)]
    public long cdTime
    {
      get { return _cdTime; }
      set { _cdTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Carries zero or more cooldown groups. A repeated cdGroup value stays as a separate entry,
/// because nothing here merges entries.
/// </summary>
[Serializable, ProtoContract(Name=@"InitCdRsp")]
  public class InitCdRsp : IExtensible
  {
    public InitCdRsp() {}
    
    private readonly global::System.Collections.Generic.List<PCdGroup> _cdList = new global::System.Collections.Generic.List<PCdGroup>();
    [ProtoMember(1, Name=@"cdList", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<PCdGroup> cdList
    {
      get { return _cdList; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Has the same two required members and field numbers as PCdGroup, but as a top-level message
/// instead of a list item.
/// </summary>
[Serializable, ProtoContract(Name=@"EnterCdRsp")]
  public class EnterCdRsp : IExtensible
  {
    public EnterCdRsp() {}
    
    private int _cdGroup;
    [ProtoMember(1, IsRequired = true, Name=@"cdGroup", DataFormat = DataFormat.TwosComplement)]
    public int cdGroup
    {
      get { return _cdGroup; }
      set { _cdGroup = value; }
    }
    private long _cdTime;
    [ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = DataFormat.TwosComplement)]
    public long cdTime
    {
      get { return _cdTime; }
      set { _cdTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Carries only the group number, as a required field that is written even when it is 0.
/// </summary>
[Serializable, ProtoContract(Name=@"LeaveCdRsp")]
  public class LeaveCdRsp : IExtensible
  {
    public LeaveCdRsp() {}
    
    private int _cdGroup;
    [ProtoMember(1, IsRequired = true, Name=@"cdGroup", DataFormat = DataFormat.TwosComplement)]
    public int cdGroup
    {
      get { return _cdGroup; }
      set { _cdGroup = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"ResetCdReq")]
  public class ResetCdReq : IExtensible
  {
    public ResetCdReq() {}
    
    private int _cdGroup;
    [ProtoMember(1, IsRequired = true, Name=@"cdGroup", DataFormat = DataFormat.TwosComplement)]
    public int cdGroup
    {
      get { return _cdGroup; }
      set { _cdGroup = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Unlike ResetCdReq, both members here are optional, so a reply may omit either one. errCode reads
/// 0 when it is absent, so use errCodeSpecified to tell an explicit 0 from a missing code.
/// </summary>
[Serializable, ProtoContract(Name=@"ResetCdRsp")]
  public class ResetCdRsp : IExtensible
  {
    public ResetCdRsp() {}
    
    private int? _errCode;
    [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private int? _cdGroup;
    [ProtoMember(2, IsRequired = false, Name=@"cdGroup", DataFormat = DataFormat.TwosComplement)]
    public int cdGroup
    {
      get { return _cdGroup ?? default(int); }
      set { _cdGroup = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool cdGroupSpecified
    {
      get { return _cdGroup != null; }
      set { if (value == (_cdGroup == null)) _cdGroup = value ? cdGroup : (int?)null; }
    }
    private bool ShouldSerializecdGroup() { return cdGroupSpecified; }
    private void ResetcdGroup() { cdGroupSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
