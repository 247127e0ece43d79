/*
 * Defines a protobuf-net message with one required uint key on field 1 and nine optional fields on
 * 2 to 10, plus a wrapper message that carries a list of them as repeated field 1. Each optional
 * field keeps a nullable backing value so an absent field can be told apart from one set to zero
 * or to an empty string. The public getter hides that by returning the default, while the matching
 * Specified, ShouldSerialize and Reset members expose and control presence for the serializer.
 * Unknown fields met while reading are kept in the extension object rather than dropped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildActivityECont")]
  public class GuildActivityECont : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 has no nullable backing because it is required: it is written on every serialize,
    /// even when it holds 0.
    /// </summary>
    private uint _id;
    /// <summary>
    /// Nullable so that null means the field is not present on the wire; each optional uint below
    /// follows this pattern with its own Specified, ShouldSerialize and Reset members.
    /// </summary>
    private uint? _dupId;
    private uint? _weeklyLimit;
    private uint? _consumableId;
    private uint? _openConsume;
    /// <summary>
    /// Strings already allow null, so null marks openPeriod as absent; an empty string counts as
    /// present.
    /// </summary>
    private string _openPeriod;
    private uint? _bossId;
    private uint? _icon;
    private uint? _duration;
    private uint? _contribution;
    /// <summary>
    /// Holds unknown fields read from the wire, and stays null until protobuf-net asks for it with
    /// createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// TwosComplement on a uint writes a plain base-128 varint: 5 fits in one byte, while 300 takes
    /// two (0xAC 0x02).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"dupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dupId
    {
      // Returns 0 when absent, so a missing dupId cannot be told from an explicit 0 without
      // checking dupIdSpecified.
      get { return _dupId ?? default(uint); }
      // Any assignment, 0 included, marks the field present and so makes it serialize.
      set { _dupId = value; }
    }
    /// <summary>
    /// XmlIgnore keeps this flag from being written as its own element, and Browsable(false) hides
    /// it from property grids.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupIdSpecified
    {
      get { return _dupId != null; }
      set
      {
        bool isSet = dupIdSpecified;
        // Setting the flag to its current state is a no-op, so marking an already present field as
        // specified keeps its value instead of overwriting it.
        if (value == isSet)
          return;
        // Turning presence on for an absent field stores what the getter returns, which is 0;
        // turning it off nulls the backing field. Example: on a fresh object, dupIdSpecified =
        // true gives a present 0; then dupId = 7 followed by dupIdSpecified = true leaves 7;
        // dupIdSpecified = false makes the getter return 0 again.
        _dupId = value ? dupId : (uint?) null;
      }
    }
    /// <summary>
    /// protobuf-net finds this private method by its ShouldSerialize name prefix and skips field 2
    /// whenever it returns false.
    /// </summary>
    private bool ShouldSerializedupId() =>
        dupIdSpecified;

    /// <summary>
    /// Called by name through the Reset convention; it clears the field by nulling the backing
    /// value through the Specified setter.
    /// </summary>
    private void ResetdupId() =>
        dupIdSpecified = false;

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weeklyLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint weeklyLimit
    {
      get { return _weeklyLimit ?? default(uint); }
      set { _weeklyLimit = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool weeklyLimitSpecified
    {
      get { return _weeklyLimit != null; }
      set
      {
        bool isSet = weeklyLimitSpecified;
        if (value == isSet)
          return;
        _weeklyLimit = value ? weeklyLimit : (uint?) null;
      }
    }
    private bool ShouldSerializeweeklyLimit() =>
        weeklyLimitSpecified;

    private void ResetweeklyLimit() =>
        weeklyLimitSpecified = false;

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"consumableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint consumableId
    {
      get { return _consumableId ?? default(uint); }
      set { _consumableId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool consumableIdSpecified
    {
      get { return _consumableId != null; }
      set
      {
        bool isSet = consumableIdSpecified;
        if (value == isSet)
          return;
        _consumableId = value ? consumableId : (uint?) null;
      }
    }
    private bool ShouldSerializeconsumableId() =>
        consumableIdSpecified;

    private void ResetconsumableId() =>
        consumableIdSpecified = false;

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"openConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint openConsume
    {
      get { return _openConsume ?? default(uint); }
      set { _openConsume = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openConsumeSpecified
    {
      get { return _openConsume != null; }
      set
      {
        bool isSet = openConsumeSpecified;
        if (value == isSet)
          return;
        _openConsume = value ? openConsume : (uint?) null;
      }
    }
    private bool ShouldSerializeopenConsume() =>
        openConsumeSpecified;

    private void ResetopenConsume() =>
        openConsumeSpecified = false;

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"openPeriod", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string openPeriod
    {
      // Null reads back as an empty string, so openPeriodSpecified is the only way to tell absent
      // from present-but-empty.
      get { return _openPeriod ?? ""; }
      // Unlike the uint setters, assigning null here clears presence, since null goes straight
      // into the backing field.
      set { _openPeriod = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool openPeriodSpecified
    {
      get { return _openPeriod != null; }
      set
      {
        bool isSet = openPeriodSpecified;
        if (value == isSet)
          return;
        _openPeriod = value ? openPeriod : (string) null;
      }
    }
    private bool ShouldSerializeopenPeriod() =>
        openPeriodSpecified;

    private void ResetopenPeriod() =>
        openPeriodSpecified = false;

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bossId
    {
      get { return _bossId ?? default(uint); }
      set { _bossId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool bossIdSpecified
    {
      get { return _bossId != null; }
      set
      {
        bool isSet = bossIdSpecified;
        if (value == isSet)
          return;
        _bossId = value ? bossId : (uint?) null;
      }
    }
    private bool ShouldSerializebossId() =>
        bossIdSpecified;

    private void ResetbossId() =>
        bossIdSpecified = false;

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon ?? default(uint); }
      set { _icon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool iconSpecified
    {
      get { return _icon != null; }
      set
      {
        bool isSet = iconSpecified;
        if (value == isSet)
          return;
        _icon = value ? icon : (uint?) null;
      }
    }
    private bool ShouldSerializeicon() =>
        iconSpecified;

    private void Reseticon() =>
        iconSpecified = false;

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"duration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint duration
    {
      get { return _duration ?? default(uint); }
      set { _duration = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool durationSpecified
    {
      get { return _duration != null; }
      set
      {
        bool isSet = durationSpecified;
        if (value == isSet)
          return;
        _duration = value ? duration : (uint?) null;
      }
    }
    private bool ShouldSerializeduration() =>
        durationSpecified;

    private void Resetduration() =>
        durationSpecified = false;

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint contribution
    {
      get { return _contribution ?? default(uint); }
      set { _contribution = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool contributionSpecified
    {
      get { return _contribution != null; }
      set
      {
        bool isSet = contributionSpecified;
        if (value == isSet)
          return;
        _contribution = value ? contribution : (uint?) null;
      }
    }
    private bool ShouldSerializecontribution() =>
        contributionSpecified;

    private void Resetcontribution() =>
        contributionSpecified = false;

    /// <summary>
    /// protobuf-net calls this explicit interface member to store or fetch unknown fields; the
    /// helper creates the store only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wrapper whose only data is repeated field 1, each element a nested GuildActivityECont message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildActivityECont_Assemble")]
  public class GuildActivityECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Read-only and created up front, so the list is never null and deserializing appends decoded
    /// entries into it instead of replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GuildActivityECont> _guildActivityEContList = new global::System.Collections.Generic.List<GuildActivityECont>();

    [global::ProtoBuf.ProtoMember(1, Name = @"guildActivityEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GuildActivityECont> guildActivityEContList
    {
      get { return _guildActivityEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
