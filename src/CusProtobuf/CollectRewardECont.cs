/*
 * Defines protobuf-net contracts for one collect-reward record and for a wrapper message that
 * carries a repeated list of them. Fields 1, 2, 3 and 6 are required and kept in plain backing
 * fields, so they are always written. Fields 4 and 5 are optional and keep a nullable backing
 * value, so "never set" stays distinct from zero. For each optional field, protobuf-net finds the
 * Specified flag and the ShouldSerialize and Reset methods by name, and uses them to decide
 * whether to write the field and how to clear it. Fields not known to the contract are held in an
 * extension object so they survive a read and write cycle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Serializable also lets the type pass through .NET binary serialization, while ProtoContract
  /// maps it to the protobuf message named in the attribute.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectRewardECont")]
  public class CollectRewardECont : global::ProtoBuf.IExtensible
  {

    public CollectRewardECont() {}
    
    /// <summary>
    /// Field 1 is required, so a new instance writes id as 0 unless a value is assigned first.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _needItem;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string needItem
    {
      get { return _needItem; }
      set { _needItem = value; }
    }
    private string _item;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string item
    {
      get { return _item; }
      set { _item = value; }
    }
    /// <summary>
    /// Null means field 4 was never assigned or read. The getter turns that into 0, so code that
    /// must tell an absent count from a count of 0 has to check timesSpecified.
    /// </summary>
    private int? _times;
    /// <summary>
    /// TwosComplement on a signed int uses a plain varint, so a negative value such as -1 takes ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int times
    {
      get { return _times ?? default(int); }
      // Any assignment, even 0, makes the field specified, so it will be written.
      set { _times = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set
      {
        // This changes something only when the requested flag differs from the current state.
        // Setting true on a null field stores the getter's 0, and setting false on a set field
        // stores null. Any other call is a no-op, so an existing 7 survives timesSpecified = true.
        if (value == (_times == null)) _times = value ? this.times : (int?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this by name before writing field 4, and a false result skips the field
    /// entirely.
    /// </summary>
    private bool ShouldSerializetimes()
    {
      return this.timesSpecified;
    }
    
    /// <summary>
    /// Clears field 4 back to null through the Specified setter. Reset followed by a read of times
    /// gives 0.
    /// </summary>
    private void Resettimes()
    {
      this.timesSpecified = false;
    }
    /// <summary>
    /// Same optional pattern as times, for unsigned field 5. A uint varint never needs more than
    /// five bytes.
    /// </summary>
    private uint? _type;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type ?? default(uint); }
      set { _type = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool typeSpecified
    {
      get { return _type != null; }
      set
      {
        if (value == (_type == null)) _type = value ? this.type : (uint?)null;
      }
    }
    private bool ShouldSerializetype()
    {
      return this.typeSpecified;
    }
    
    private void Resettype()
    {
      this.typeSpecified = false;
    }
    /// <summary>
    /// Required field 6 sits after the optional ones. Field numbers, not member order, identify
    /// values on the wire.
    /// </summary>
    private string _switchId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"switchId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string switchId
    {
      get { return _switchId; }
      set { _switchId = value; }
    }
    /// <summary>
    /// Created only when first needed. Calling GetExtensionObject with createIfMissing false reads
    /// it without allocating one.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper whose only field is the repeated record list, so a whole set of records travels as one
  /// message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CollectRewardECont_Assemble")]
  public class CollectRewardECont_Assemble : global::ProtoBuf.IExtensible
  {
    public CollectRewardECont_Assemble() {}
    
    /// <summary>
    /// Readonly and created with the instance, so the list is never null and cannot be replaced,
    /// only edited. Deserializing into an instance that already has items appends to them. An empty
    /// list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.CollectRewardECont> _collectRewardEContList = new global::System.Collections.Generic.List<global::CusProtobuf.CollectRewardECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"collectRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.CollectRewardECont> collectRewardEContList
    {
      get { return _collectRewardEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
