/*
 * Describes one protobuf-net record with a required day and four optional members: one string
 * (item) and three unsigned numbers. Each optional member stores null when absent, and its getter
 * then returns "" or 0. The paired Specified flag and ShouldSerialize method let protobuf-net
 * write only the members that were set.
 */
namespace CusProtobuf
{
  using System;
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignECont")]
  public partial class SignECont : global::ProtoBuf.IExtensible
  {
    public SignECont() {}
    
    /// <summary>
    /// This member is required, so day is written even when it is 0.
    /// </summary>
    private uint _day;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint day
    {
      get { return _day; }
      set { _day = value; }
    }
    private string _item;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string item
    {
      // Never returns null. An absent item and an empty item both read "", and itemSpecified
      // separates the two.
      get { return _item ?? ""; }
      set { _item = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemSpecified
    {
      get { return _item != null; }
      // This setter only acts on a change of state: true materializes "" into a null field, and
      // false clears a set field. Setting it to true on a field that already holds a value leaves
      // the value unchanged.
      set { if (value == (_item == null)) _item = value ? this.item : (string)null; }
    }
    private bool ShouldSerializeitem() { return itemSpecified; }
    private void Resetitem() { itemSpecified = false; }
    
    private uint? _vipLvl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"vipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipLvl
    {
      // An absent vipLvl reads 0. Assigning any value, even 0, marks it present and causes tag 3
      // to be written.
      get { return _vipLvl ?? default(uint); }
      set { _vipLvl = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipLvlSpecified
    {
      get { return _vipLvl != null; }
      set { if (value == (_vipLvl == null)) _vipLvl = value ? this.vipLvl : (uint?)null; }
    }
    private bool ShouldSerializevipLvl() { return vipLvlSpecified; }
    private void ResetvipLvl() { vipLvlSpecified = false; }
    
    private uint? _vipMult;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"vipMult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vipMult
    {
      get { return _vipMult ?? default(uint); }
      set { _vipMult = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool vipMultSpecified
    {
      get { return _vipMult != null; }
      // Example: on a new instance, vipMultSpecified = true stores 0 and vipMult is then written
      // as 0; ResetvipMult or vipMultSpecified = false sets it back to null.
      set { if (value == (_vipMult == null)) _vipMult = value ? this.vipMult : (uint?)null; }
    }
    private bool ShouldSerializevipMult() { return vipMultSpecified; }
    private void ResetvipMult() { vipMultSpecified = false; }
    
    private uint? _multIcon;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"multIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint multIcon
    {
      get { return _multIcon ?? default(uint); }
      set { _multIcon = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool multIconSpecified
    {
      get { return _multIcon != null; }
      set { if (value == (_multIcon == null)) _multIcon = value ? this.multIcon : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net discovers these methods by their ShouldSerialize/Reset names, so renaming them
    /// changes what gets written.
    /// </summary>
    private bool ShouldSerializemultIcon() { return multIconSpecified; }
    private void ResetmultIcon() { multIconSpecified = false; }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
