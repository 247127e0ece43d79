/*
 * Protobuf message holding a required id plus four optional uint values, career1 to career4. Each
 * optional value sits in a nullable field where null means absent, and the public getter turns
 * that into 0. The matching Specified property reports or toggles presence. protobuf-net calls the
 * private ShouldSerialize methods, so only present values are written, while the required id is
 * always written.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SkillSlotECont")]
  public class SkillSlotECont : IExtensible
  {
    private uint _id;
    private uint? _career1;
    private uint? _career2;
    private uint? _career3;
    private uint? _career4;
    private IExtension extensionObject;

    /// <summary>
    /// Required, so it is written on every encode, even when 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }

    [ProtoMember(2, IsRequired = false, Name="career1", DataFormat = DataFormat.TwosComplement)]
    public uint career1
    {
      get { return _career1 ?? default(uint);}
      // Any assignment, 0 included, marks the value present, so it will be encoded.
      set { _career1 = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool career1Specified
    {
      get { return _career1 != null; }
      set
      {
        // Acts only when presence would change: setting true on an absent value stores 0 (the
        // getter's default), and setting false clears it; setting true again keeps a stored value
        // such as 7.
        if (value == (_career1 == null))
          _career1 = value ? this.career1 : (uint?)null;
      }
    }
    private bool ShouldSerializecareer1() { return career1Specified; }
    /// <summary>
    /// Clears career1 back to absent; the same pattern repeats for career2 to career4 below.
    /// </summary>
    private void Resetcareer1() { career1Specified = false; }

    [ProtoMember(3, IsRequired = false, Name="career2", DataFormat = DataFormat.TwosComplement)]
    public uint career2
    {
      get { return _career2 ?? default(uint);}
      set { _career2 = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool career2Specified
    {
      get { return _career2 != null; }
      set
      {
        if (value == (_career2 == null))
          _career2 = value ? this.career2 : (uint?)null;
      }
    }
    private bool ShouldSerializecareer2() { return career2Specified; }
    private void Resetcareer2() { career2Specified = false; }

    [ProtoMember(4, IsRequired = false, Name="career3", DataFormat = DataFormat.TwosComplement)]
    public uint career3
    {
      get { return _career3 ?? default(uint);}
      set { _career3 = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool career3Specified
    {
      get { return _career3 != null; }
      set
      {
        if (value == (_career3 == null))
          _career3 = value ? this.career3 : (uint?)null;
      }
    }
    private bool ShouldSerializecareer3() { return career3Specified; }
    private void Resetcareer3() { career3Specified = false; }

    [ProtoMember(5, IsRequired = false, Name="career4", DataFormat = DataFormat.TwosComplement)]
    public uint career4
    {
      get { return _career4 ?? default(uint);}
      set { _career4 = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool career4Specified
    {
      get { return _career4 != null; }
      set
      {
        if (value == (_career4 == null))
          _career4 = value ? this.career4 : (uint?)null;
      }
    }
    private bool ShouldSerializecareer4() { return career4Specified; }
    private void Resetcareer4() { career4Specified = false; }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
