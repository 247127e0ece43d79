/*
 * protobuf-net message contracts for a record of uint ids and a message that carries a list of
 * such records. BelongingsECont has one required id (field 1) and six optional ids (fields 3 to
 * 8). Each optional id sits in a nullable backing field, so "never set" can be told apart from
 * "set to 0". Its Specified property and its ShouldSerialize and Reset methods let the serializer
 * write only the ids that were assigned. BelongingsECont_Assemble wraps a repeated list of these
 * records as its field 1.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using scg = global::System.Collections.Generic;
namespace CusProtobuf {
  #region Messages

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BelongingsECont")]
  public class BelongingsECont : global::ProtoBuf.IExtensible {
    public BelongingsECont() { }
    
    /// <summary>
    /// Not nullable, so lookingId is always serialized; a value of 0 is written as a real value,
    /// not treated as absent.
    /// </summary>
    private uint _lookingId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lookingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lookingId {
      get { return _lookingId; }
      set { _lookingId = value; }
    }
    
    /// <summary>
    /// Null means unset; the serializer omits field 3 while this stays null.
    /// </summary>
    private uint? _bodyId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bodyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint bodyId {
      // Reading an unset id yields 0, so a 0 from this getter may mean unset; check
      // bodyIdSpecified to tell the two apart.
      get { return _bodyId ?? default(uint); }
      // Any assignment, including 0, marks the field as specified and makes it serialize.
      set { _bodyId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool bodyIdSpecified {
      get { return _bodyId != null; }
      set {
        // Acts only when the requested state differs from the current one. For example, setting
        // true while unset stores the getter's 0, and setting false while set clears the value to
        // null; other calls change nothing.
        if (value == (_bodyId == null)) {
          _bodyId = value ? bodyId : (uint?)null;
        }
      }
    }
    /// <summary>
    /// protobuf-net calls this by name to decide whether to write field 3.
    /// </summary>
    private bool ShouldSerializebodyId() {
      return bodyIdSpecified;
    }
    /// <summary>
    /// protobuf-net calls this by name to clear the field back to unset.
    /// </summary>
    private void ResetbodyId() {
      bodyIdSpecified = false;
    }
    
    /// <summary>
    /// headId (field 4) follows the same nullable, Specified, ShouldSerialize and Reset pattern as
    /// bodyId.
    /// </summary>
    private uint? _headId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"headId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint headId {
      get { return _headId ?? default(uint); }
      set { _headId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool headIdSpecified {
      get { return _headId != null; }
      set {
        if (value == (_headId == null)) {
          _headId = value ? headId : (uint?)null;
        }
      }
    }
    private bool ShouldSerializeheadId() {
      return headIdSpecified;
    }
    private void ResetheadId() {
      headIdSpecified = false;
    }
    
    /// <summary>
    /// wingId (field 5) uses the same optional-field pattern.
    /// </summary>
    private uint? _wingId;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"wingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint wingId {
      get { return _wingId ?? default(uint); }
      set { _wingId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool wingIdSpecified {
      get { return _wingId != null; }
      set {
        if (value == (_wingId == null)) {
          _wingId = value ? wingId : (uint?)null;
        }
      }
    }
    private bool ShouldSerializewingId() {
      return wingIdSpecified;
    }
    private void ResetwingId() {
      wingIdSpecified = false;
    }
    
    /// <summary>
    /// mainhandId (field 6) uses the same optional-field pattern.
    /// </summary>
    private uint? _mainhandId;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mainhandId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint mainhandId {
      get { return _mainhandId ?? default(uint); }
      set { _mainhandId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool mainhandIdSpecified {
      get { return _mainhandId != null; }
      set {
        if (value == (_mainhandId == null)) {
          _mainhandId = value ? mainhandId : (uint?)null;
        }
      }
    }
    private bool ShouldSerializemainhandId() {
      return mainhandIdSpecified;
    }
    private void ResetmainhandId() {
      mainhandIdSpecified = false;
    }
    
    /// <summary>
    /// offhandId (field 7) uses the same optional-field pattern.
    /// </summary>
    private uint? _offhandId;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"offhandId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint offhandId {
      get { return _offhandId ?? default(uint); }
      set { _offhandId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool offhandIdSpecified {
      get { return _offhandId != null; }
      set {
        if (value == (_offhandId == null)) {
          _offhandId = value ? offhandId : (uint?)null;
        }
      }
    }
    private bool ShouldSerializeoffhandId() {
      return offhandIdSpecified;
    }
    private void ResetoffhandId() {
      offhandIdSpecified = false;
    }
    
    /// <summary>
    /// rideId (field 8) is the last optional id and uses the same pattern.
    /// </summary>
    private uint? _rideId;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint rideId {
      get { return _rideId ?? default(uint); }
      set { _rideId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool rideIdSpecified {
      get { return _rideId != null; }
      set {
        if (value == (_rideId == null)) {
          _rideId = value ? rideId : (uint?)null;
        }
      }
    }
    private bool ShouldSerializerideId() {
      return rideIdSpecified;
    }
    private void ResetrideId() {
      rideIdSpecified = false;
    }
    
    /// <summary>
    /// Holds fields that arrive on the wire but are not declared in this contract; it stays null
    /// until an extension object is requested.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject = null;
    /// <summary>
    /// Delegates to protobuf-net and creates the store only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BelongingsECont_Assemble")]
  public class BelongingsECont_Assemble : global::ProtoBuf.IExtensible {
    public BelongingsECont_Assemble() { }
    
    /// <summary>
    /// The list is readonly and has no setter, so deserialization appends items to this instance.
    /// Callers add to it and cannot replace it.
    /// </summary>
    private readonly scg::List<global::CusProtobuf.BelongingsECont> _belongingsEContList = new scg::List<global::CusProtobuf.BelongingsECont>();
    /// <summary>
    /// Default format encodes each BelongingsECont as a nested message under field 1; an empty list
    /// writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"belongingsEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public scg::List<global::CusProtobuf.BelongingsECont> belongingsEContList {
      get { return _belongingsEContList; }
    }
    
    private global::ProtoBuf.IExtension extensionObject = null;
    /// <summary>
    /// Same lazy extension store as in BelongingsECont, used for unknown fields of the wrapper
    /// message.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
      return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  #endregion
  
}

#endregion Designer generated code
