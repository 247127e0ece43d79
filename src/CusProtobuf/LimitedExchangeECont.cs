/*
 * Defines protobuf-net contracts for one limited-exchange record and a wrapper that carries a
 * repeated list of them. Fields 1 to 3 are required and always written, even when they hold 0 or
 * null. Field 4 is optional: a nullable backing value with a Specified flag, a ShouldSerialize
 * method and a Reset method, which protobuf-net uses by name to write or skip it. Unknown fields
 * are kept in an extension object so they survive round-tripping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitedExchangeECont")]
  public class LimitedExchangeECont : global::ProtoBuf.IExtensible
  {

    public LimitedExchangeECont() {}
    
    /// <summary>
    /// A required uint, so it is written as 0 on an instance that never had it set.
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
    /// <summary>
    /// Unlike needItem, which is a string, reward is a required unsigned number encoded as a
    /// varint.
    /// </summary>
    private uint _reward;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reward
    {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Null means absent. The getter maps that to 0, so timesSpecified is the only way to tell "not
    /// given" from 0.
    /// </summary>
    private uint? _times;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint times
    {
      get { return _times ?? default(uint); }
      set { _times = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool timesSpecified
    {
      get { return _times != null; }
      set
      {
        // Only a change of state does anything. Setting true on null stores 0, and setting false
        // on a set value stores null. Setting true while 5 is stored keeps 5.
        if (value == (_times == null)) _times = value ? this.times : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net calls this by name, and false leaves field 4 out of the message.
    /// </summary>
    private bool ShouldSerializetimes()
    {
      return this.timesSpecified;
    }
    
    private void Resettimes()
    {
      this.timesSpecified = false;
    }
    /// <summary>
    /// Lazily created store for unrecognised fields. createIfMissing false avoids creating it just
    /// to look.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message with one repeated field holding every exchange record.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LimitedExchangeECont_Assemble")]
  public class LimitedExchangeECont_Assemble : global::ProtoBuf.IExtensible
  {
    public LimitedExchangeECont_Assemble() {}
    
    /// <summary>
    /// Never null and not replaceable. Deserializing into a non-empty list appends the decoded
    /// records after the existing ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.LimitedExchangeECont> _limitedExchangeEContList = new global::System.Collections.Generic.List<global::CusProtobuf.LimitedExchangeECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"limitedExchangeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.LimitedExchangeECont> limitedExchangeEContList
    {
      get { return _limitedExchangeEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
