/*
 * Defines a protobuf-net record with a required id followed only by optional varint fields, and a
 * wrapper that holds a list of these records. Each optional field stores a nullable value. Its
 * getter reports 0 when unset, its Specified flag reports whether a value is stored, and its
 * ShouldSerialize method, found by name, lets protobuf-net skip absent fields when writing. Fields
 * the contract does not declare are kept in the extension object for later output.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingSurpriseECont")]
  public class WeddingSurpriseECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Every field after id is optional: numbers 2 to 5 and 7 to 9. A record holding only an id is
    /// written as just the id field.
    /// </summary>
    private uint? _collect;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"collect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint collect
    {
      // An unset collect reads as 0, the same as one explicitly set to 0, so collectSpecified is
      // the only way to see the difference.
      get { return _collect ?? default(uint); }
      set { _collect = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool collectSpecified
    {
      get { return _collect != null; }
      // For example, with collect absent, collectSpecified = true leaves collect at 0 but present,
      // so it is written as 0x10 0x00. Setting the flag to false again returns the field to
      // absent.
      set { if (value == (_collect == null)) _collect = value ? this.collect : (uint?)null; }
    }
    private bool ShouldSerializecollect() { return collectSpecified; }
    private void Resetcollect() { collectSpecified = false; }

    private uint? _number;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"number", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint number
    {
      get { return _number ?? default(uint); }
      set { _number = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool numberSpecified
    {
      get { return _number != null; }
      set { if (value == (_number == null)) _number = value ? this.number : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing field 3, so an absent number adds no bytes to
    /// the output.
    /// </summary>
    private bool ShouldSerializenumber() { return numberSpecified; }
    private void Resetnumber() { numberSpecified = false; }

    private uint? _map;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"map", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint map
    {
      get { return _map ?? default(uint); }
      set { _map = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mapSpecified
    {
      get { return _map != null; }
      set { if (value == (_map == null)) _map = value ? this.map : (uint?)null; }
    }
    private bool ShouldSerializemap() { return mapSpecified; }
    private void Resetmap() { mapSpecified = false; }

    private uint? _buyTimes;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint buyTimes
    {
      get { return _buyTimes ?? default(uint); }
      set { _buyTimes = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool buyTimesSpecified
    {
      get { return _buyTimes != null; }
      set { if (value == (_buyTimes == null)) _buyTimes = value ? this.buyTimes : (uint?)null; }
    }
    private bool ShouldSerializebuyTimes() { return buyTimesSpecified; }
    private void ResetbuyTimes() { buyTimesSpecified = false; }

    private uint? _myReward;
    /// <summary>
    /// Field 6 is not declared in this contract, so a field 6 arriving on the wire is stored in the
    /// extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"myReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint myReward
    {
      get { return _myReward ?? default(uint); }
      set { _myReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool myRewardSpecified
    {
      get { return _myReward != null; }
      set { if (value == (_myReward == null)) _myReward = value ? this.myReward : (uint?)null; }
    }
    private bool ShouldSerializemyReward() { return myRewardSpecified; }
    private void ResetmyReward() { myRewardSpecified = false; }

    private uint? _mail;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mail
    {
      get { return _mail ?? default(uint); }
      set { _mail = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mailSpecified
    {
      get { return _mail != null; }
      set { if (value == (_mail == null)) _mail = value ? this.mail : (uint?)null; }
    }
    private bool ShouldSerializemail() { return mailSpecified; }
    private void Resetmail() { mailSpecified = false; }

    private uint? _showReward;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"showReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint showReward
    {
      get { return _showReward ?? default(uint); }
      // Assigning any value, including 0, marks showReward present, so it is written on the next
      // serialization.
      set { _showReward = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool showRewardSpecified
    {
      get { return _showReward != null; }
      set { if (value == (_showReward == null)) _showReward = value ? this.showReward : (uint?)null; }
    }
    private bool ShouldSerializeshowReward() { return showRewardSpecified; }
    private void ResetshowReward() { showRewardSpecified = false; }

    /// <summary>
    /// This is created only on demand. It keeps undeclared fields so they are written back out with
    /// the record.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingSurpriseECont_Assemble")]
  public class WeddingSurpriseECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and created eagerly, so it is never null. Since there is no setter,
    /// protobuf-net appends decoded records to this list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeddingSurpriseECont> _weddingSurpriseEContList = new global::System.Collections.Generic.List<WeddingSurpriseECont>();
    /// <summary>
    /// The list is not packed: each record is a separate length-prefixed field 1, and an empty list
    /// produces no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"weddingSurpriseEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WeddingSurpriseECont> weddingSurpriseEContList
    {
      get { return _weddingSurpriseEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
