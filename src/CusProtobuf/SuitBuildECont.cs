/*
 * Defines a protobuf-net message with a required numeric id at field 1 and nine optional fields at
 * 2 to 10: seven unsigned integers, plus two strings placed after suit1 and suit2. Each optional
 * value sits in a nullable backing field where null means absent. The public property hides that
 * by reading 0 or an empty string, and a paired ...Specified flag reports and toggles presence.
 * The name-matched ShouldSerialize... methods pass that flag to the serializer, so only present
 * fields are written. Fields in incoming data that match no number here are kept in a lazily
 * created extension object.
 */
namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SuitBuildECont")]
  public class SuitBuildECont : global::ProtoBuf.IExtensible
  {
    public SuitBuildECont() {}
    
    /// <summary>
    /// Required field 1 is a plain uint with no presence flag, so it is written on every
    /// serialization, even while it is still 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Null marks field 2 as never set or cleared; assigning any value, even 0, makes it present
    /// and so written.
    /// </summary>
    private uint? _career;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint career
    {
      // An absent field reads as 0, so only careerSpecified can tell absent apart from an explicit
      // 0.
      get { return _career ?? default; }
      set { _career = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool careerSpecified
    {
      get { return _career != null; }
      set 
      {
          // Acts only when presence changes. With _career null, setting true stores the getter's
          // current value 0, making 0 present. Setting false on a held value nulls it. Setting the
          // state it already has leaves the value alone, so true on a stored 7 keeps 7.
          if (value == (_career == null))
              _career = value ? this.career : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net finds this private method by its name pattern and skips field 2 while it
    /// returns false.
    /// </summary>
    private bool ShouldSerializecareer() { return careerSpecified; }
    /// <summary>
    /// Named for the Reset pattern that System.ComponentModel looks up; it returns field 2 to
    /// absent through the flag setter.
    /// </summary>
    private void Resetcareer() { careerSpecified = false; }
    
    /// <summary>
    /// Fields 3 to 7 (order, qua, star, part, suit1) repeat the career pattern: a nullable store, 0
    /// when absent, a presence flag and two name-matched helpers.
    /// </summary>
    private uint? _order;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint order
    {
      get { return _order ?? default; }
      set { _order = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool orderSpecified
    {
      get { return _order != null; }
      set 
      {
          if (value == (_order == null))
              _order = value ? this.order : (uint?)null;
      }
    }
    private bool ShouldSerializeorder() { return orderSpecified; }
    private void Resetorder() { orderSpecified = false; }
    
    private uint? _qua;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"qua", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint qua
    {
      get { return _qua ?? default; }
      set { _qua = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool quaSpecified
    {
      get { return _qua != null; }
      set 
      {
          if (value == (_qua == null))
              _qua = value ? this.qua : (uint?)null;
      }
    }
    private bool ShouldSerializequa() { return quaSpecified; }
    private void Resetqua() { quaSpecified = false; }
    
    private uint? _star;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint star
    {
      get { return _star ?? default; }
      set { _star = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool starSpecified
    {
      get { return _star != null; }
      set 
      {
          if (value == (_star == null))
              _star = value ? this.star : (uint?)null;
      }
    }
    private bool ShouldSerializestar() { return starSpecified; }
    private void Resetstar() { starSpecified = false; }
    
    private uint? _part;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part ?? default; }
      set { _part = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool partSpecified
    {
      get { return _part != null; }
      set 
      {
          if (value == (_part == null))
              _part = value ? this.part : (uint?)null;
      }
    }
    private bool ShouldSerializepart() { return partSpecified; }
    private void Resetpart() { partSpecified = false; }
    
    private uint? _suit1;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"suit1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint suit1
    {
      get { return _suit1 ?? default; }
      set { _suit1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suit1Specified
    {
      get { return _suit1 != null; }
      set 
      {
          if (value == (_suit1 == null))
              _suit1 = value ? this.suit1 : (uint?)null;
      }
    }
    private bool ShouldSerializesuit1() { return suit1Specified; }
    private void Resetsuit1() { suit1Specified = false; }
    
    /// <summary>
    /// The strings also use null for absent; a stored empty string counts as present and is written
    /// as a zero-length field 8.
    /// </summary>
    private string _suit1Cost;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"suit1Cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string suit1Cost
    {
      // Absent reads as "", so through this getter an absent field and a present empty string look
      // the same.
      get { return _suit1Cost ?? ""; }
      set { _suit1Cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suit1CostSpecified
    {
      get { return _suit1Cost != null; }
      set 
      {
          // Setting the flag true on an absent field stores "", the getter's fallback, so field 8
          // is then written empty; false drops any held text to null.
          if (value == (_suit1Cost == null))
              _suit1Cost = value ? this.suit1Cost : default;
      }
    }
    private bool ShouldSerializesuit1Cost() { return suit1CostSpecified; }
    private void Resetsuit1Cost() { suit1CostSpecified = false; }
    
    /// <summary>
    /// Fields 9 and 10 pair suit2 with suit2Cost, using the same numeric and string patterns as
    /// fields 7 and 8.
    /// </summary>
    private uint? _suit2;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"suit2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint suit2
    {
      get { return _suit2 ?? default; }
      set { _suit2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suit2Specified
    {
      get { return _suit2 != null; }
      set 
      {
          if (value == (_suit2 == null))
              _suit2 = value ? this.suit2 : (uint?)null;
      }
    }
    private bool ShouldSerializesuit2() { return suit2Specified; }
    private void Resetsuit2() { suit2Specified = false; }
    
    private string _suit2Cost;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"suit2Cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string suit2Cost
    {
      get { return _suit2Cost ?? ""; }
      set { _suit2Cost = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool suit2CostSpecified
    {
      get { return _suit2Cost != null; }
      set 
      {
          if (value == (_suit2Cost == null))
              _suit2Cost = value ? this.suit2Cost : default;
      }
    }
    private bool ShouldSerializesuit2Cost() { return suit2CostSpecified; }
    private void Resetsuit2Cost() { suit2CostSpecified = false; }
    /// <summary>
    /// Holds data for field numbers not declared above; it stays null until protobuf-net asks for
    /// it with createIfMissing true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// An explicit interface member, so it is reachable only through an IExtensible reference; the
    /// ref lets Extensible create the store on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
