/*
 * Defines protobuf-net contracts for one loading record and a wrapper that carries a repeated list
 * of them. Only field 1 is required. Fields 2 to 4 are optional, with nullable backing values: one
 * unsigned number and two strings. Each optional field pairs a Specified flag with ShouldSerialize
 * and Reset methods, which protobuf-net locates by name to decide whether the field is written and
 * how it is cleared. Unset values read back as 0 or "", so presence is known only through the
 * flags. Unknown fields are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadingECont")]
  public class LoadingECont : global::ProtoBuf.IExtensible
  {

    public LoadingECont() {}
    
    /// <summary>
    /// The record's only required field, always written even when 0.
    /// </summary>
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Field 2 is optional. Null marks it absent, and reading it then yields 0.
    /// </summary>
    private uint? _loadingImg;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loadingImg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint loadingImg
    {
      get { return _loadingImg ?? default(uint); }
      set { _loadingImg = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool loadingImgSpecified
    {
      get { return _loadingImg != null; }
      set
      {
        // Acts only on a change. True on null stores 0, and false on a set value stores null.
        // Setting true again while 3 is stored leaves 3.
        if (value == (_loadingImg == null)) _loadingImg = value ? this.loadingImg : (uint?)null;
      }
    }
    /// <summary>
    /// protobuf-net checks this by name, and false keeps field 2 off the wire.
    /// </summary>
    private bool ShouldSerializeloadingImg()
    {
      return this.loadingImgSpecified;
    }
    
    private void ResetloadingImg()
    {
      this.loadingImgSpecified = false;
    }
    /// <summary>
    /// A string field where null means absent. Assigning "" makes it present and written as an
    /// empty string.
    /// </summary>
    private string _lvl;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvl
    {
      // The fallback to "" means the getter never returns null, even for a fresh instance.
      get { return _lvl ?? ""; }
      set { _lvl = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool lvlSpecified
    {
      get { return _lvl != null; }
      set
      {
        // Turning the flag on while the value is null stores "". Turning it off discards any text.
        if (value == (_lvl == null)) _lvl = value ? this.lvl : (string)null;
      }
    }
    private bool ShouldSerializelvl()
    {
      return this.lvlSpecified;
    }
    
    private void Resetlvl()
    {
      this.lvlSpecified = false;
    }
    /// <summary>
    /// Field 4 follows the same string pattern as lvl, with its own presence.
    /// </summary>
    private string _dup;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dup
    {
      get { return _dup ?? ""; }
      set { _dup = value; }
    }
    
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupSpecified
    {
      get { return _dup != null; }
      set
      {
        if (value == (_dup == null)) _dup = value ? this.dup : (string)null;
      }
    }
    private bool ShouldSerializedup()
    {
      return this.dupSpecified;
    }
    
    private void Resetdup()
    {
      this.dupSpecified = false;
    }
    /// <summary>
    /// Created on first use to hold fields the contract does not define.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wrapper message whose one repeated field carries all loading records.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoadingECont_Assemble")]
  public class LoadingECont_Assemble : global::ProtoBuf.IExtensible
  {
    public LoadingECont_Assemble() {}
    
    /// <summary>
    /// Readonly and never null. Decoding adds records after whatever the list already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::CusProtobuf.LoadingECont> _loadingEContList = new global::System.Collections.Generic.List<global::CusProtobuf.LoadingECont>();
    [global::ProtoBuf.ProtoMember(1, Name=@"loadingEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::CusProtobuf.LoadingECont> loadingEContList
    {
      get { return _loadingEContList; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
