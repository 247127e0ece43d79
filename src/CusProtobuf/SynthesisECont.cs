/*
 * Defines a protobuf-net message whose wire fields are the tags 1 to 22 given in each ProtoMember.
 * Required members sit in plain fields and are written on every serialization, even when they hold
 * zero. Optional members sit in nullable or null-able fields. Their getters fall back to 0 or an
 * empty string, and any assignment marks them present. The paired Specified flag and the private
 * ShouldSerialize and Reset methods let protobuf-net and XmlSerializer leave absent values out.
 * Tags that this class does not declare are kept in an extension object, so they survive a read
 * followed by a write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CusProtobuf
{
  /// <summary>
  /// The encoding depends on the tag numbers in each ProtoMember, not on declaration order or
  /// property names. Renumbering a member makes data that was already written decode into the wrong
  /// field.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SynthesisECont")]
  public class SynthesisECont : IExtensible
  {
    public SynthesisECont() {}
    
    private uint _id;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 even when id is 0. TwosComplement stores the uint
    /// as a plain varint, so a value of 300 takes two bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _type1;
    [ProtoMember(2, IsRequired = true, Name=@"type1", DataFormat = DataFormat.TwosComplement)]
    public uint type1
    {
      get { return _type1; }
      set { _type1 = value; }
    }
    private uint _type2;
    [ProtoMember(3, IsRequired = true, Name=@"type2", DataFormat = DataFormat.TwosComplement)]
    public uint type2
    {
      get { return _type2; }
      set { _type2 = value; }
    }
    private uint _type2test;
    [ProtoMember(4, IsRequired = true, Name=@"type2test", DataFormat = DataFormat.TwosComplement)]
    public uint type2test
    {
      get { return _type2test; }
      set { _type2test = value; }
    }
    /// <summary>
    /// A null backing value means absent. The nullable type is what lets the class tell an unset
    /// field from one set to 0.
    /// </summary>
    private uint? _type3 = null;
    [ProtoMember(5, IsRequired = false, Name=@"type3", DataFormat = DataFormat.TwosComplement)]
    public uint type3
    {
      // An absent field reads as 0, so callers must check type3Specified rather than compare the
      // value against 0.
      get { return _type3 ?? default(uint); }
      // Any assignment, including 0, marks the field present, and it will then be serialized.
      set { _type3 = value; }
    }
    /// <summary>
    /// XmlIgnore keeps the flag itself out of XML output, while XmlSerializer still consults it to
    /// decide whether to emit type3. Browsable(false) hides it from property grids.
    /// </summary>
    [XmlIgnore]
    [Browsable(false)]
    public bool type3Specified
    {
      get { return _type3 != null; }
      // The setter acts only when the requested state differs from the current one. Turning it on
      // for an absent field stores the getter's fallback, so the field becomes a present 0.
      // Turning it off drops the value to null. Setting true on a field already holding 7 leaves
      // the 7 untouched.
      set { if (value == (_type3==null)) _type3 = value ? type3 : (uint?)null; }
    }
    /// <summary>
    /// protobuf-net finds this method through its ShouldSerialize prefix and omits tag 5 whenever
    /// it returns false.
    /// </summary>
    private bool ShouldSerializetype3() { return type3Specified; }
    /// <summary>
    /// Found by name through the Reset pattern. It returns the member to absent rather than to 0.
    /// </summary>
    private void Resettype3() { type3Specified = false; }

    private uint? _type3test = null;
    [ProtoMember(6, IsRequired = false, Name=@"type3test", DataFormat = DataFormat.TwosComplement)]
    public uint type3test
    {
      get { return _type3test ?? default(uint); }
      set { _type3test = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool type3testSpecified
    {
      get { return _type3test != null; }
      set { if (value == (_type3test==null)) _type3test = value ? type3test : (uint?)null; }
    }
    private bool ShouldSerializetype3test() { return type3testSpecified; }
    private void Resettype3test() { type3testSpecified = false; }

    private uint? _part = null;
    [ProtoMember(7, IsRequired = false, Name=@"part", DataFormat = DataFormat.TwosComplement)]
    public uint part
    {
      get { return _part ?? default(uint); }
      set { _part = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool partSpecified
    {
      get { return _part != null; }
      set { if (value == (_part==null)) _part = value ? part : (uint?)null; }
    }
    private bool ShouldSerializepart() { return partSpecified; }
    private void Resetpart() { partSpecified = false; }

    private uint _successRate;
    /// <summary>
    /// Required like id, so a zero success rate is written rather than omitted.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"successRate", DataFormat = DataFormat.TwosComplement)]
    public uint successRate
    {
      get { return _successRate; }
      set { _successRate = value; }
    }
    /// <summary>
    /// String members use null, not an empty string, as the absent marker.
    /// </summary>
    private string _extraItem = null;
    [ProtoMember(9, IsRequired = false, Name=@"extraItem", DataFormat = DataFormat.Default)]
    public string extraItem
    {
      // An absent value reads as an empty string, so a stored empty string and a missing one look
      // the same here. Only extraItemSpecified tells them apart.
      get { return _extraItem ?? ""; }
      // Assigning null makes the field absent again. This differs from the uint members, where
      // every assignment marks them present.
      set { _extraItem = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool extraItemSpecified
    {
      get { return _extraItem != null; }
      // Turning the flag on for an absent string stores an empty string, so the field is then
      // written as a zero-length value.
      set { if (value == (_extraItem == null)) _extraItem = value ? extraItem : null; }
    }
    private bool ShouldSerializeextraItem() { return extraItemSpecified; }
    private void ResetextraItem() { extraItemSpecified = false; }

    private string _failItem = null;
    [ProtoMember(10, IsRequired = false, Name=@"failItem", DataFormat = DataFormat.Default)]
    public string failItem
    {
      get { return _failItem ?? ""; }
      set { _failItem = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool failItemSpecified
    {
      get { return _failItem != null; }
      set { if (value == (_failItem == null)) _failItem = value ? failItem : null; }
    }
    private bool ShouldSerializefailItem() { return failItemSpecified; }
    private void ResetfailItem() { failItemSpecified = false; }

    private uint _openLevel;
    [ProtoMember(11, IsRequired = true, Name=@"openLevel", DataFormat = DataFormat.TwosComplement)]
    public uint openLevel
    {
      get { return _openLevel; }
      set { _openLevel = value; }
    }
    /// <summary>
    /// Optional like type3. A cost of 0 that was assigned explicitly is still written, because
    /// presence follows the backing null and not the value.
    /// </summary>
    private uint? _cost = null;
    [ProtoMember(12, IsRequired = false, Name=@"cost", DataFormat = DataFormat.TwosComplement)]
    public uint cost
    {
      get { return _cost ?? default(uint); }
      set { _cost = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool costSpecified
    {
      get { return _cost != null; }
      set { if (value == (_cost==null)) _cost = value ? cost : (uint?)null; }
    }
    private bool ShouldSerializecost() { return costSpecified; }
    private void Resetcost() { costSpecified = false; }

    private uint _targetType;
    /// <summary>
    /// A required tag like id and successRate, written on every serialization.
    /// </summary>
    [ProtoMember(13, IsRequired = true, Name=@"targetType", DataFormat = DataFormat.TwosComplement)]
    public uint targetType
    {
      get { return _targetType; }
      set { _targetType = value; }
    }
    /// <summary>
    /// target1 through auxItem2 all follow the null-means-absent string pattern of extraItem.
    /// </summary>
    private string _target1 = null;
    [ProtoMember(14, IsRequired = false, Name=@"target1", DataFormat = DataFormat.Default)]
    public string target1
    {
      get { return _target1 ?? ""; }
      set { _target1 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool target1Specified
    {
      get { return _target1 != null; }
      set { if (value == (_target1 == null)) _target1 = value ? target1 : null; }
    }
    private bool ShouldSerializetarget1() { return target1Specified; }
    private void Resettarget1() { target1Specified = false; }

    private string _target2 = null;
    [ProtoMember(15, IsRequired = false, Name=@"target2", DataFormat = DataFormat.Default)]
    public string target2
    {
      get { return _target2 ?? ""; }
      set { _target2 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool target2Specified
    {
      get { return _target2 != null; }
      set { if (value == (_target2 == null)) _target2 = value ? target2 : null; }
    }
    private bool ShouldSerializetarget2() { return target2Specified; }
    private void Resettarget2() { target2Specified = false; }

    private string _stuff1 = null;
    [ProtoMember(16, IsRequired = false, Name=@"stuff1", DataFormat = DataFormat.Default)]
    public string stuff1
    {
      get { return _stuff1 ?? ""; }
      set { _stuff1 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool stuff1Specified
    {
      get { return _stuff1 != null; }
      set { if (value == (_stuff1 == null)) _stuff1 = value ? stuff1 : null; }
    }
    private bool ShouldSerializestuff1() { return stuff1Specified; }
    private void Resetstuff1() { stuff1Specified = false; }

    private string _stuff2 = null;
    [ProtoMember(17, IsRequired = false, Name=@"stuff2", DataFormat = DataFormat.Default)]
    public string stuff2
    {
      get { return _stuff2 ?? ""; }
      set { _stuff2 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool stuff2Specified
    {
      get { return _stuff2 != null; }
      set { if (value == (_stuff2 == null)) _stuff2 = value ? stuff2 : null; }
    }
    private bool ShouldSerializestuff2() { return stuff2Specified; }
    private void Resetstuff2() { stuff2Specified = false; }

    private string _stuff3 = null;
    [ProtoMember(18, IsRequired = false, Name=@"stuff3", DataFormat = DataFormat.Default)]
    public string stuff3
    {
      get { return _stuff3 ?? ""; }
      set { _stuff3 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool stuff3Specified
    {
      get { return _stuff3 != null; }
      set { if (value == (_stuff3 == null)) _stuff3 = value ? stuff3 : null; }
    }
    private bool ShouldSerializestuff3() { return stuff3Specified; }
    private void Resetstuff3() { stuff3Specified = false; }

    private string _auxItem1 = null;
    [ProtoMember(19, IsRequired = false, Name=@"auxItem1", DataFormat = DataFormat.Default)]
    public string auxItem1
    {
      get { return _auxItem1 ?? ""; }
      set { _auxItem1 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool auxItem1Specified
    {
      get { return _auxItem1 != null; }
      set { if (value == (_auxItem1 == null)) _auxItem1 = value ? auxItem1 : null; }
    }
    private bool ShouldSerializeauxItem1() { return auxItem1Specified; }
    private void ResetauxItem1() { auxItem1Specified = false; }

    private string _auxItem2 = null;
    [ProtoMember(20, IsRequired = false, Name=@"auxItem2", DataFormat = DataFormat.Default)]
    public string auxItem2
    {
      get { return _auxItem2 ?? ""; }
      set { _auxItem2 = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool auxItem2Specified
    {
      get { return _auxItem2 != null; }
      set { if (value == (_auxItem2 == null)) _auxItem2 = value ? auxItem2 : null; }
    }
    private bool ShouldSerializeauxItem2() { return auxItem2Specified; }
    private void ResetauxItem2() { auxItem2Specified = false; }

    private uint? _instr = null;
    /// <summary>
    /// Tags 21 and 22 repeat the optional uint pattern. Clearing the Specified flag is the only way
    /// to stop either one being written after it has been assigned.
    /// </summary>
    [ProtoMember(21, IsRequired = false, Name=@"instr", DataFormat = DataFormat.TwosComplement)]
    public uint instr
    {
      get { return _instr ?? default(uint); }
      set { _instr = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool instrSpecified
    {
      get { return _instr != null; }
      set { if (value == (_instr==null)) _instr = value ? instr : (uint?)null; }
    }
    private bool ShouldSerializeinstr() { return instrSpecified; }
    private void Resetinstr() { instrSpecified = false; }

    private uint? _noticeId = null;
    [ProtoMember(22, IsRequired = false, Name=@"noticeId", DataFormat = DataFormat.TwosComplement)]
    public uint noticeId
    {
      get { return _noticeId ?? default(uint); }
      set { _noticeId = value; }
    }
    [XmlIgnoreAttribute]
    [Browsable(false)]
    public bool noticeIdSpecified
    {
      get { return _noticeId != null; }
      set { if (value == (_noticeId==null)) _noticeId = value ? noticeId : (uint?)null; }
    }
    private bool ShouldSerializenoticeId() { return noticeIdSpecified; }
    private void ResetnoticeId() { noticeIdSpecified = false; }

    /// <summary>
    /// Filled during deserialization with any tags this class does not declare. It is written back
    /// out on serialization.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this with createIfMissing true when it has unknown data to store. With
    /// false and nothing stored, the call returns null.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
