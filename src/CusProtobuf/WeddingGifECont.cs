/*
 * Defines a protobuf-net record with one required id, five optional varint fields, and a wrapper
 * that holds a list of these records. Each optional field keeps a nullable backing value: the
 * getter falls back to 0, the Specified flag reports presence, and the ShouldSerialize method lets
 * protobuf-net leave out absent fields when writing. Unknown field numbers go to the extension
 * object.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingGifECont")]
  public class WeddingGifECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint? _giftItems;
    /// <summary>
    /// Field numbers jump from 1 to 3 and later to 9. Gaps are valid in protobuf, and these numbers
    /// are the wire identity of each field, so they must not change. An incoming field 2 or 5 to 8
    /// is kept in the extension object.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"giftItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint giftItems
    {
      get { return _giftItems ?? default(uint); }
      set { _giftItems = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool giftItemsSpecified
    {
      get { return _giftItems != null; }
      // Setting this to true on an absent giftItems makes it present with value 0. Setting it to
      // false on a present giftItems clears it. Setting a state that already holds does nothing.
      set { if (value == (_giftItems == null)) _giftItems = value ? this.giftItems : (uint?)null; }
    }
    private bool ShouldSerializegiftItems() { return giftItemsSpecified; }
    private void ResetgiftItems() { giftItemsSpecified = false; }

    private uint? _buyTimes;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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

    private uint? _name;
    /// <summary>
    /// This name is a number, not text. It is an optional varint whose absence reads as 0, so
    /// callers must check nameSpecified rather than test for 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint name
    {
      get { return _name ?? default(uint); }
      set { _name = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool nameSpecified
    {
      get { return _name != null; }
      set { if (value == (_name == null)) _name = value ? this.name : (uint?)null; }
    }
    private bool ShouldSerializename() { return nameSpecified; }
    private void Resetname() { nameSpecified = false; }

    private uint? _record;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"record", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint record
    {
      get { return _record ?? default(uint); }
      set { _record = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool recordSpecified
    {
      get { return _record != null; }
      set { if (value == (_record == null)) _record = value ? this.record : (uint?)null; }
    }
    private bool ShouldSerializerecord() { return recordSpecified; }
    private void Resetrecord() { recordSpecified = false; }

    private uint? _recordColor;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"recordColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint recordColor
    {
      // An unset recordColor and an explicit 0 both read as 0. Only the explicit 0 is written, as
      // the tag 0x58 followed by 0x00.
      get { return _recordColor ?? default(uint); }
      set { _recordColor = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool recordColorSpecified
    {
      get { return _recordColor != null; }
      set { if (value == (_recordColor == null)) _recordColor = value ? this.recordColor : (uint?)null; }
    }
    private bool ShouldSerializerecordColor() { return recordColorSpecified; }
    private void ResetrecordColor() { recordColorSpecified = false; }

    /// <summary>
    /// This holds fields this contract does not declare, including the unused numbers between 1 and
    /// 11, so they are written back out after a read.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeddingGifECont_Assemble")]
  public class WeddingGifECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is readonly and never null. protobuf-net adds each decoded entry to this list, and
    /// each entry is written as its own length-prefixed field 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeddingGifECont> _weddingGifEContList = new global::System.Collections.Generic.List<WeddingGifECont>();
    [global::ProtoBuf.ProtoMember(1, Name = @"weddingGifEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<WeddingGifECont> weddingGifEContList
    {
      get { return _weddingGifEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
