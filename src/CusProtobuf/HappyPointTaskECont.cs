/*
 * Defines HappyPointTaskECont, a protobuf-net message with nine required fields and one optional
 * uint, refresh, on field 5, plus HappyPointTaskECont_Assemble, which holds a list of them as
 * repeated field 1. Only refresh tracks presence, through a nullable backing field with Specified,
 * ShouldSerialize and Reset members; the other fields are always written. Unknown fields go to an
 * extension store in both classes.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace CusProtobuf
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointTaskECont")]
  public class HappyPointTaskECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    private uint _type;
    private uint _eachPoint;
    private uint _times;
    /// <summary>
    /// The only nullable field in this message; null means refresh is absent and will not be
    /// written.
    /// </summary>
    private uint? _refresh;
    /// <summary>
    /// Required string with no fallback, so an unset value reads as null.
    /// </summary>
    private string _desc;
    private uint _title;
    private uint _targetId;
    private uint _icon;
    private uint _iconName;
    private global::ProtoBuf.IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"eachPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint eachPoint
    {
      get { return _eachPoint; }
      set { _eachPoint = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint refresh
    {
      // An absent refresh reads as 0, so use refreshSpecified to tell a missing value from an
      // explicit 0.
      get { return _refresh ?? default(uint); }
      set { _refresh = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool refreshSpecified
    {
      get { return _refresh != null; }
      set
      {
        bool isSet = refreshSpecified;
        // Skipping when the state already matches means refreshSpecified = true keeps an existing
        // value, so 5 stays 5.
        if (value == isSet)
          return;
        // For an absent field, turning presence on stores 0 from the getter; turning it off drops
        // the value to null.
        _refresh = value ? refresh : (uint?) null;
      }
    }
    /// <summary>
    /// Matched by name by protobuf-net; field 5 is skipped while this returns false.
    /// </summary>
    private bool ShouldSerializerefresh() =>
        refreshSpecified;

    /// <summary>
    /// Clears refresh through the Specified setter, after which the getter returns 0.
    /// </summary>
    private void Resetrefresh() =>
        refreshSpecified = false;

    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint title
    {
      get { return _title; }
      set { _title = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint targetId
    {
      get { return _targetId; }
      set { _targetId = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint icon
    {
      get { return _icon; }
      set { _icon = value; }
    }

    /// <summary>
    /// iconName is a uint encoded as a varint, not a string, despite its name.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"iconName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint iconName
    {
      get { return _iconName; }
      set { _iconName = value; }
    }

    /// <summary>
    /// Explicit IExtensible member through which protobuf-net reads or lazily creates the
    /// unknown-field store.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HappyPointTaskECont_Assemble")]
  public class HappyPointTaskECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Allocated once and readonly, so decoding appends entries and the getter never returns null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HappyPointTaskECont> _happyPointTaskEContList = new global::System.Collections.Generic.List<HappyPointTaskECont>();

    [global::ProtoBuf.ProtoMember(1, Name = @"happyPointTaskEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HappyPointTaskECont> happyPointTaskEContList
    {
      get { return _happyPointTaskEContList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.
        GetExtensionObject(bool createIfMissing) =>
        global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
