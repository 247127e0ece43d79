/*
 * Defines protobuf-net message contracts for a table of records. DupConfigECont holds one record's
 * fields, each keyed by a protobuf tag number, and DupConfigECont_Assemble carries a repeated list
 * of those records under tag 1, so a whole table can be read or written as one message. Seven
 * scalar fields are required and stored in plain backing fields. Every other field keeps a
 * nullable backing field, so the class can tell an unset field from one set to zero or empty. For
 * each optional field, a Specified property, a ShouldSerialize method and a Reset method all read
 * or change that same backing field, and protobuf-net calls them by naming convention when
 * deciding what to write. Both classes keep an extension object, so fields whose tags the contract
 * does not declare can be held by protobuf-net instead of being dropped.
 */
namespace CusProtobuf
{
  /// <summary>
  /// The contract Name sets the message name protobuf-net uses when it describes this type in a
  /// schema. Serializable marks the type for .NET runtime serialization, which works on the private
  /// backing fields rather than on these properties.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DupConfigECont")]
  public class DupConfigECont : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Backing field for required tag 1. It is a plain uint, so a value of 0 cannot be told apart
    /// from a field that was never assigned.
    /// </summary>
    private uint _id;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 even when the value is 0. TwosComplement writes
    /// the uint as a plain varint, so 5 takes one byte and values of 128 or more take two or more.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This required string is returned as stored, so it is null until assigned. The optional
    /// strings further down differ: their getters substitute an empty string.
    /// </summary>
    private string _dupName;
    /// <summary>
    /// DataFormat.Default on a string gives a length-prefixed UTF-8 field on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dupName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dupName
    {
      get { return _dupName; }
      set { _dupName = value; }
    }
    private uint _dupType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dupType
    {
      get { return _dupType; }
      set { _dupType = value; }
    }
    /// <summary>
    /// Nullable backing field. Null means tag 4 was absent on read or never assigned. Any assigned
    /// value, including 0, counts as present.
    /// </summary>
    private uint? _dupGroup;
    /// <summary>
    /// IsRequired = false lets protobuf-net skip tag 4 on write whenever ShouldSerializedupGroup
    /// returns false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dupGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dupGroup
    {
      // Reading an unset field yields 0. Callers that must tell "absent" from "0" have to check
      // dupGroupSpecified rather than the value.
      get { return _dupGroup ?? default(uint); }
      set { _dupGroup = value; }
    }
    /// <summary>
    /// XmlIgnore and Browsable(false) keep this presence flag out of XmlSerializer output and out
    /// of property grids, so it exists only as state for code to use.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupGroupSpecified
    {
      // Presence comes from the backing field alone, so there is no separate flag to keep in sync.
      get { return _dupGroup != null; }
      set
      {
        // The body runs only when the requested state differs from the current one. Example: with
        // the field null, setting true stores the getter's default 0, so the field becomes present
        // with 0. With the field holding 7, setting false clears it to null. With the field
        // holding 7, setting true changes nothing and keeps 7.
        if (value == (_dupGroup == null))
            _dupGroup = value ? dupGroup : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize name prefix and writes tag 4
    /// only when it returns true.
    /// </summary>
    private bool ShouldSerializedupGroup() { return dupGroupSpecified; }
    /// <summary>
    /// The Reset prefix is the matching convention for restoring a default. Here it returns the
    /// field to "absent" through the Specified setter.
    /// </summary>
    private void ResetdupGroup() { dupGroupSpecified = false; }

    /// <summary>
    /// The required fields resume here. Like dupName, sceneName, navName and configName return null
    /// if never assigned, yet are still marked for writing on every save.
    /// </summary>
    private string _sceneName;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"sceneName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sceneName
    {
      get { return _sceneName; }
      set { _sceneName = value; }
    }
    private string _navName;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"navName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string navName
    {
      get { return _navName; }
      set { _navName = value; }
    }
    private string _configName;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"configName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string configName
    {
      get { return _configName; }
      set { _configName = value; }
    }
    /// <summary>
    /// A required uint with no nullable wrapper, so it is written every time, including when it is
    /// 0.
    /// </summary>
    private uint _reliveMode;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"reliveMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reliveMode
    {
      get { return _reliveMode; }
      set { _reliveMode = value; }
    }
    private uint? _defaultIn;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"defaultIn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defaultIn
    {
      get { return _defaultIn ?? default(uint); }
      set { _defaultIn = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultInSpecified
    {
      get { return _defaultIn != null; }
      set
      {
        if (value == (_defaultIn == null))
            _defaultIn = value ? defaultIn : (uint?)null;
      }
    }
    private bool ShouldSerializedefaultIn() { return defaultInSpecified; }
    private void ResetdefaultIn() { defaultInSpecified = false; }

    /// <summary>
    /// Optional string field. Null marks absence. An empty string assigned by a caller counts as
    /// present and is written as a zero-length field.
    /// </summary>
    private string _atkMode;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"atkMode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string atkMode
    {
      // The getter maps absence to an empty string, so reading atkMode never returns null. An
      // empty result, though, does not prove the field was set.
      get { return _atkMode ?? ""; }
      // Assigning null through this setter clears presence, which has the same effect as setting
      // atkModeSpecified to false.
      set { _atkMode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool atkModeSpecified
    {
      get { return _atkMode != null; }
      set
      {
        // Same rule as the uint flags. Turning presence on for an absent string stores the
        // getter's empty string, so the field is then written as empty rather than skipped.
        if (value == (_atkMode == null))
            _atkMode = value ? atkMode : (string)null;
      }
    }
    private bool ShouldSerializeatkMode() { return atkModeSpecified; }
    private void ResetatkMode() { atkModeSpecified = false; }

    private string _bgm;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bgm", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bgm
    {
      get { return _bgm ?? ""; }
      set { _bgm = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bgmSpecified
    {
      get { return _bgm != null; }
      set
      {
        if (value == (_bgm == null))
            _bgm = value ? bgm : (string)null;
      }
    }
    private bool ShouldSerializebgm() { return bgmSpecified; }
    private void Resetbgm() { bgmSpecified = false; }

    /// <summary>
    /// The remaining uint fields follow the same pattern as dupGroup: nullable storage, 0 on read
    /// when absent, and presence controlled by the Specified property and the Reset method.
    /// </summary>
    private uint? _dupLvl;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"dupLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dupLvl
    {
      get { return _dupLvl ?? default(uint); }
      set { _dupLvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupLvlSpecified
    {
      get { return _dupLvl != null; }
      set
      {
        if (value == (_dupLvl == null))
            _dupLvl = value ? dupLvl : (uint?)null;
      }
    }
    private bool ShouldSerializedupLvl() { return dupLvlSpecified; }
    private void ResetdupLvl() { dupLvlSpecified = false; }

    private uint? _dependPlayer;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dependPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dependPlayer
    {
      get { return _dependPlayer ?? default(uint); }
      set { _dependPlayer = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dependPlayerSpecified
    {
      get { return _dependPlayer != null; }
      set
      {
        if (value == (_dependPlayer == null))
            _dependPlayer = value ? dependPlayer : (uint?)null;
      }
    }
    private bool ShouldSerializedependPlayer() { return dependPlayerSpecified; }
    private void ResetdependPlayer() { dependPlayerSpecified = false; }

    private string _lvlRange;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lvlRange", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvlRange
    {
      get { return _lvlRange ?? ""; }
      set { _lvlRange = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lvlRangeSpecified
    {
      get { return _lvlRange != null; }
      set
      {
        if (value == (_lvlRange == null))
            _lvlRange = value ? lvlRange : (string)null;
      }
    }
    private bool ShouldSerializelvlRange() { return lvlRangeSpecified; }
    private void ResetlvlRange() { lvlRangeSpecified = false; }

    private string _defaultUI;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"defaultUI", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string defaultUI
    {
      get { return _defaultUI ?? ""; }
      set { _defaultUI = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultUISpecified
    {
      get { return _defaultUI != null; }
      set
      {
        if (value == (_defaultUI == null))
            _defaultUI = value ? defaultUI : (string)null;
      }
    }
    private bool ShouldSerializedefaultUI() { return defaultUISpecified; }
    private void ResetdefaultUI() { defaultUISpecified = false; }

    private uint? _defaultAuto;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"defaultAuto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defaultAuto
    {
      get { return _defaultAuto ?? default(uint); }
      set { _defaultAuto = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool defaultAutoSpecified
    {
      get { return _defaultAuto != null; }
      set
      {
        if (value == (_defaultAuto == null))
            _defaultAuto = value ? defaultAuto : (uint?)null;
      }
    }
    private bool ShouldSerializedefaultAuto() { return defaultAutoSpecified; }
    private void ResetdefaultAuto() { defaultAutoSpecified = false; }

    private uint? _interruptAuto;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"interruptAuto", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint interruptAuto
    {
      get { return _interruptAuto ?? default(uint); }
      set { _interruptAuto = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool interruptAutoSpecified
    {
      get { return _interruptAuto != null; }
      set
      {
        if (value == (_interruptAuto == null))
            _interruptAuto = value ? interruptAuto : (uint?)null;
      }
    }
    private bool ShouldSerializeinterruptAuto() { return interruptAutoSpecified; }
    private void ResetinterruptAuto() { interruptAutoSpecified = false; }

    /// <summary>
    /// The remaining string fields follow the same pattern as atkMode: null means absent, reads
    /// return an empty string, and an assigned empty string is still written.
    /// </summary>
    private string _record;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"record", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string record
    {
      get { return _record ?? ""; }
      set { _record = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool recordSpecified
    {
      get { return _record != null; }
      set
      {
        if (value == (_record == null))
            _record = value ? record : (string)null;
      }
    }
    private bool ShouldSerializerecord() { return recordSpecified; }
    private void Resetrecord() { recordSpecified = false; }

    private uint? _buytimesId;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"buytimesId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint buytimesId
    {
      get { return _buytimesId ?? default(uint); }
      set { _buytimesId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool buytimesIdSpecified
    {
      get { return _buytimesId != null; }
      set
      {
        if (value == (_buytimesId == null))
            _buytimesId = value ? buytimesId : (uint?)null;
      }
    }
    private bool ShouldSerializebuytimesId() { return buytimesIdSpecified; }
    private void ResetbuytimesId() { buytimesIdSpecified = false; }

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
      set
      {
        if (value == (_angry == null))
            _angry = value ? angry : (uint?)null;
      }
    }
    private bool ShouldSerializeangry() { return angrySpecified; }
    private void Resetangry() { angrySpecified = false; }

    private string _autoAngry;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"autoAngry", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string autoAngry
    {
      get { return _autoAngry ?? ""; }
      set { _autoAngry = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool autoAngrySpecified
    {
      get { return _autoAngry != null; }
      set
      {
        if (value == (_autoAngry == null))
            _autoAngry = value ? autoAngry : (string)null;
      }
    }
    private bool ShouldSerializeautoAngry() { return autoAngrySpecified; }
    private void ResetautoAngry() { autoAngrySpecified = false; }

    private uint? _angryStay;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"angryStay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint angryStay
    {
      get { return _angryStay ?? default(uint); }
      set { _angryStay = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool angryStaySpecified
    {
      get { return _angryStay != null; }
      set
      {
        if (value == (_angryStay == null))
            _angryStay = value ? angryStay : (uint?)null;
      }
    }
    private bool ShouldSerializeangryStay() { return angryStaySpecified; }
    private void ResetangryStay() { angryStaySpecified = false; }

    private uint? _pathPanel;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"pathPanel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pathPanel
    {
      get { return _pathPanel ?? default(uint); }
      set { _pathPanel = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool pathPanelSpecified
    {
      get { return _pathPanel != null; }
      set
      {
        if (value == (_pathPanel == null))
            _pathPanel = value ? pathPanel : (uint?)null;
      }
    }
    private bool ShouldSerializepathPanel() { return pathPanelSpecified; }
    private void ResetpathPanel() { pathPanelSpecified = false; }

    private uint? _vipFree;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"vipFree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipFree
    {
      get { return _vipFree ?? default(uint); }
      set { _vipFree = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipFreeSpecified
    {
      get { return _vipFree != null; }
      set
      {
        if (value == (_vipFree == null))
            _vipFree = value ? vipFree : (uint?)null;
      }
    }
    private bool ShouldSerializevipFree() { return vipFreeSpecified; }
    private void ResetvipFree() { vipFreeSpecified = false; }

    /// <summary>
    /// Tag 26 follows tag 24 directly. protobuf-net matches fields by number on read, so these tag
    /// numbers must stay as they are for existing data to load into the right properties.
    /// </summary>
    private string _line;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"line", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string line
    {
      get { return _line ?? ""; }
      set { _line = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lineSpecified
    {
      get { return _line != null; }
      set
      {
        if (value == (_line == null))
            _line = value ? line : (string)null;
      }
    }
    private bool ShouldSerializeline() { return lineSpecified; }
    private void Resetline() { lineSpecified = false; }

    private uint? _lobbyIcon;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"lobbyIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lobbyIcon
    {
      get { return _lobbyIcon ?? default(uint); }
      set { _lobbyIcon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lobbyIconSpecified
    {
      get { return _lobbyIcon != null; }
      set
      {
        if (value == (_lobbyIcon == null))
            _lobbyIcon = value ? lobbyIcon : (uint?)null;
      }
    }
    private bool ShouldSerializelobbyIcon() { return lobbyIconSpecified; }
    private void ResetlobbyIcon() { lobbyIconSpecified = false; }

    private uint? _cdGroup;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"cdGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cdGroup
    {
      get { return _cdGroup ?? default(uint); }
      set { _cdGroup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cdGroupSpecified
    {
      get { return _cdGroup != null; }
      set
      {
        if (value == (_cdGroup == null))
            _cdGroup = value ? cdGroup : (uint?)null;
      }
    }
    private bool ShouldSerializecdGroup() { return cdGroupSpecified; }
    private void ResetcdGroup() { cdGroupSpecified = false; }

    private string _weather;
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"weather", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string weather
    {
      get { return _weather ?? ""; }
      set { _weather = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weatherSpecified
    {
      get { return _weather != null; }
      set
      {
        if (value == (_weather == null))
            _weather = value ? weather : (string)null;
      }
    }
    private bool ShouldSerializeweather() { return weatherSpecified; }
    private void Resetweather() { weatherSpecified = false; }

    private uint? _weatherCd;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"weatherCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weatherCd
    {
      get { return _weatherCd ?? default(uint); }
      set { _weatherCd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weatherCdSpecified
    {
      get { return _weatherCd != null; }
      set
      {
        if (value == (_weatherCd == null))
            _weatherCd = value ? weatherCd : (uint?)null;
      }
    }
    private bool ShouldSerializeweatherCd() { return weatherCdSpecified; }
    private void ResetweatherCd() { weatherCdSpecified = false; }

    private string _cleanCd;
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"cleanCd", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cleanCd
    {
      get { return _cleanCd ?? ""; }
      set { _cleanCd = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cleanCdSpecified
    {
      get { return _cleanCd != null; }
      set
      {
        if (value == (_cleanCd == null))
            _cleanCd = value ? cleanCd : (string)null;
      }
    }
    private bool ShouldSerializecleanCd() { return cleanCdSpecified; }
    private void ResetcleanCd() { cleanCdSpecified = false; }

    /// <summary>
    /// The only float field in the record. It uses a nullable float whose absence reads back as 0f.
    /// </summary>
    private float? _seekRadius;
    /// <summary>
    /// FixedSize writes the float as four little-endian bytes of its IEEE-754 value, so every
    /// present value takes the same space whatever its magnitude.
    /// </summary>
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"seekRadius", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float seekRadius
    {
      get { return _seekRadius ?? default(float); }
      set { _seekRadius = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool seekRadiusSpecified
    {
      get { return _seekRadius != null; }
      set
      {
        // Turning presence on for an absent radius stores 0f, taken from the getter, which is then
        // written as four zero bytes.
        if (value == (_seekRadius == null))
            _seekRadius = value ? seekRadius : (float?)null;
      }
    }
    private bool ShouldSerializeseekRadius() { return seekRadiusSpecified; }
    private void ResetseekRadius() { seekRadiusSpecified = false; }

    private uint? _cross;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"cross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cross
    {
      get { return _cross ?? default(uint); }
      set { _cross = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool crossSpecified
    {
      get { return _cross != null; }
      set
      {
        if (value == (_cross == null))
            _cross = value ? cross : (uint?)null;
      }
    }
    private bool ShouldSerializecross() { return crossSpecified; }
    private void Resetcross() { crossSpecified = false; }

    private uint? _cantRide;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"cantRide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint cantRide
    {
      get { return _cantRide ?? default(uint); }
      set { _cantRide = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool cantRideSpecified
    {
      get { return _cantRide != null; }
      set
      {
        if (value == (_cantRide == null))
            _cantRide = value ? cantRide : (uint?)null;
      }
    }
    private bool ShouldSerializecantRide() { return cantRideSpecified; }
    private void ResetcantRide() { cantRideSpecified = false; }

    private uint? _tilelen;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"tilelen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tilelen
    {
      get { return _tilelen ?? default(uint); }
      set { _tilelen = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool tilelenSpecified
    {
      get { return _tilelen != null; }
      set
      {
        if (value == (_tilelen == null))
            _tilelen = value ? tilelen : (uint?)null;
      }
    }
    private bool ShouldSerializetilelen() { return tilelenSpecified; }
    private void Resettilelen() { tilelenSpecified = false; }

    /// <summary>
    /// This is the highest tag in the record. A new field needs a number not used above, or data
    /// written earlier would be read into the wrong property.
    /// </summary>
    private uint? _manualpickup;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"manualpickup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint manualpickup
    {
      get { return _manualpickup ?? default(uint); }
      set { _manualpickup = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool manualpickupSpecified
    {
      get { return _manualpickup != null; }
      set
      {
        if (value == (_manualpickup == null))
            _manualpickup = value ? manualpickup : (uint?)null;
      }
    }
    private bool ShouldSerializemanualpickup() { return manualpickupSpecified; }
    private void Resetmanualpickup() { manualpickupSpecified = false; }

    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare. It starts null
    /// and is created only when such data has to be stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible member. The Extensible helper returns the existing object, creates one
    /// into extensionObject when createIfMissing is true, and otherwise leaves it absent.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// A wrapper message whose only declared content is the list of records, so a whole table can
  /// travel as a single protobuf message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DupConfigECont_Assemble")]
  public class DupConfigECont_Assemble : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The list is created with the object and the field is readonly, so the property never yields
    /// null and the same list instance lasts as long as the wrapper.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DupConfigECont> _dupConfigEContList = new global::System.Collections.Generic.List<DupConfigECont>();
    /// <summary>
    /// Tag 1 is a repeated field. Each record is written as its own length-delimited DupConfigECont
    /// message, in list order, and an empty list writes nothing for this tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"dupConfigEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DupConfigECont> dupConfigEContList
    {
      // There is no setter, so protobuf-net fills this existing list on read. Reading into a
      // wrapper that already holds records appends to them rather than replacing them.
      get { return _dupConfigEContList; }
    }
    /// <summary>
    /// Same lazy extension lookup as in DupConfigECont, using this wrapper's own extension field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
