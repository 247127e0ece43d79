/*
 * Defines a protobuf-net message whose first four fields, id, suitType, name and order, are
 * required. Three optional pairs follow at fields 5 to 10, each a uint num and a string prop. Each
 * required member is a plain field written on every serialization. Each optional member keeps a
 * nullable value where null means absent and reads back as 0 or "". Its ...Specified flag tells
 * the serializer, through the name-matched ShouldSerialize... method, whether to write it.
 * Unrecognized incoming fields are held in a lazily created extension object.
 */
namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitPropECont")]
  public class SuitPropECont : global::ProtoBuf.IExtensible
  {
    public SuitPropECont() {}
    
    /// <summary>
    /// Fields 1, 2 and 4 are plain uints marked required, so they are written every time, even as
    /// 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _suitType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"suitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint suitType
    {
      get { return _suitType; }
      set { _suitType = value; }
    }
    /// <summary>
    /// Unlike prop1 to prop3, this getter has no "" fallback, so it returns null until a value is
    /// assigned.
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private uint _order;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint order
    {
      get { return _order; }
      set { _order = value; }
    }
    /// <summary>
    /// Null marks field 5 absent; assigning any value, including 0, makes it present.
    /// </summary>
    private uint? _num1;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num1
    {
      get { return _num1 ?? default; }
      set { _num1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool num1Specified
    {
      get { return _num1 != null; }
      set 
      {
          // Acts only when presence changes. True on an absent field stores 0 and makes it
          // present. False on a held value nulls it. Repeating the current state leaves the value
          // alone.
          if (value == (_num1 == null))
              _num1 = value ? this.num1 : (uint?)null;
      }
    }
    private bool ShouldSerializenum1() { return num1Specified; }
    private void Resetnum1() { num1Specified = false; }
    
    /// <summary>
    /// Null is absent; an assigned empty string is present and written as a zero-length field 6.
    /// </summary>
    private string _prop1;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prop1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prop1
    {
      get { return _prop1 ?? ""; }
      set { _prop1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop1Specified
    {
      get { return _prop1 != null; }
      set 
      {
          // Turning the flag on for an absent prop1 stores "", so it is then written as an empty
          // string; turning it off discards the text.
          if (value == (_prop1 == null))
              _prop1 = value ? this.prop1 : default;
      }
    }
    /// <summary>
    /// protobuf-net looks up this private method by name and omits field 6 while it returns false.
    /// </summary>
    private bool ShouldSerializeprop1() { return prop1Specified; }
    private void Resetprop1() { prop1Specified = false; }
    
    /// <summary>
    /// num2/prop2 at fields 7 and 8, and num3/prop3 at fields 9 and 10, repeat the num1/prop1
    /// patterns exactly.
    /// </summary>
    private uint? _num2;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num2
    {
      get { return _num2 ?? default; }
      set { _num2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool num2Specified
    {
      get { return _num2 != null; }
      set 
      {
          if (value == (_num2 == null))
              _num2 = value ? this.num2 : (uint?)null;
      }
    }
    private bool ShouldSerializenum2() { return num2Specified; }
    private void Resetnum2() { num2Specified = false; }
    
    private string _prop2;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"prop2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prop2
    {
      get { return _prop2 ?? ""; }
      set { _prop2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop2Specified
    {
      get { return _prop2 != null; }
      set 
      {
          if (value == (_prop2 == null))
              _prop2 = value ? this.prop2 : default;
      }
    }
    private bool ShouldSerializeprop2() { return prop2Specified; }
    private void Resetprop2() { prop2Specified = false; }
    
    private uint? _num3;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint num3
    {
      get { return _num3 ?? default; }
      set { _num3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool num3Specified
    {
      get { return _num3 != null; }
      set 
      {
          if (value == (_num3 == null))
              _num3 = value ? this.num3 : (uint?)null;
      }
    }
    private bool ShouldSerializenum3() { return num3Specified; }
    private void Resetnum3() { num3Specified = false; }
    
    private string _prop3;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"prop3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prop3
    {
      get { return _prop3 ?? ""; }
      set { _prop3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool prop3Specified
    {
      get { return _prop3 != null; }
      set 
      {
          if (value == (_prop3 == null))
              _prop3 = value ? this.prop3 : default;
      }
    }
    private bool ShouldSerializeprop3() { return prop3Specified; }
    private void Resetprop3() { prop3Specified = false; }
    /// <summary>
    /// Collects incoming fields whose numbers fall outside 1 to 10; it stays null until first
    /// requested with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
