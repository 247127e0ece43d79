/*
 * Describes one protobuf-net record with ten required members and four optional ones (noticeId,
 * vipDiscount, showLvl, needVipLvl). Required members are written on every serialize. Each
 * optional member keeps a nullable backing field: its getter substitutes 0 or "" when the field is
 * null, and its Specified flag and ShouldSerialize method decide whether it goes on the wire. Use
 * the Specified flag to tell an explicit 0 from an absent value.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopECont")]
  public partial class ShopECont : global::ProtoBuf.IExtensible
  {
    public ShopECont() {}
    
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// This getter returns the raw field, so a new instance reads null here.
    /// </summary>
    private string _content;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return _content; }
      set { _content = value; }
    }
    private uint _tab;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tab", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint tab
    {
      get { return _tab; }
      set { _tab = value; }
    }
    private uint _order;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint order
    {
      get { return _order; }
      set { _order = value; }
    }
    private uint _currencyType;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint currencyType
    {
      get { return _currencyType; }
      set { _currencyType = value; }
    }
    private uint _price;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint price
    {
      get { return _price; }
      set { _price = value; }
    }
    private uint _discount;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint discount
    {
      get { return _discount; }
      set { _discount = value; }
    }
    private uint _totalType;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"totalType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint totalType
    {
      get { return _totalType; }
      set { _totalType = value; }
    }
    /// <summary>
    /// This is the only signed number among the required members. With TwosComplement a negative
    /// value is written as a ten-byte varint.
    /// </summary>
    private int _totalNum;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int totalNum
    {
      get { return _totalNum; }
      set { _totalNum = value; }
    }
    private uint _ifUse;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ifUse", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint ifUse
    {
      get { return _ifUse; }
      set { _ifUse = value; }
    }
    /// <summary>
    /// Once set through the setter, the value stays present even when it is 0, and it is written.
    /// </summary>
    private uint? _noticeId;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint noticeId
    {
      get { return _noticeId ?? default(uint); }
      set { _noticeId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool noticeIdSpecified
    {
      get { return _noticeId != null; }
      // This setter only acts when the flag changes state. Example: on a new instance,
      // noticeIdSpecified = true stores 0 and tag 11 is then written with value 0; setting it to
      // false afterwards nulls the field and the tag is dropped.
      set { if (value == (_noticeId == null)) _noticeId = value ? this.noticeId : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls these methods by name: ShouldSerialize decides whether the member is
    /// written, and Reset sets it back to absent.
    /// </summary>
    private bool ShouldSerializenoticeId() { return noticeIdSpecified; }
    private void ResetnoticeId() { noticeIdSpecified = false; }
    
    private uint? _vipDiscount;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vipDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipDiscount
    {
      get { return _vipDiscount ?? default(uint); }
      set { _vipDiscount = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipDiscountSpecified
    {
      get { return _vipDiscount != null; }
      set { if (value == (_vipDiscount == null)) _vipDiscount = value ? this.vipDiscount : (uint?)null; }
    }
    private bool ShouldSerializevipDiscount() { return vipDiscountSpecified; }
    private void ResetvipDiscount() { vipDiscountSpecified = false; }
    
    private string _showLvl;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"showLvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string showLvl
    {
      // The getter turns a null field into "", so reading showLvl cannot tell an absent value from
      // an empty string; use showLvlSpecified for that.
      get { return _showLvl ?? ""; }
      set { _showLvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool showLvlSpecified
    {
      get { return _showLvl != null; }
      set { if (value == (_showLvl == null)) _showLvl = value ? this.showLvl : (string)null; }
    }
    private bool ShouldSerializeshowLvl() { return showLvlSpecified; }
    private void ResetshowLvl() { showLvlSpecified = false; }
    
    /// <summary>
    /// Unsigned and optional. When absent it reads 0, the same as an explicit 0, so callers that
    /// care about the difference must check needVipLvlSpecified.
    /// </summary>
    private uint? _needVipLvl;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"needVipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint needVipLvl
    {
      get { return _needVipLvl ?? default(uint); }
      set { _needVipLvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool needVipLvlSpecified
    {
      get { return _needVipLvl != null; }
      set { if (value == (_needVipLvl == null)) _needVipLvl = value ? this.needVipLvl : (uint?)null; }
    }
    private bool ShouldSerializeneedVipLvl() { return needVipLvlSpecified; }
    private void ResetneedVipLvl() { needVipLvlSpecified = false; }
    /// <summary>
    /// Holds any fields this contract does not declare, so they can be carried through a read and a
    /// rewrite. The holder is created lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
