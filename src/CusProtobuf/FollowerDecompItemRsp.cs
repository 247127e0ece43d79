/*
 * Defines a protobuf-net message with an optional int errCode at field 1 and a repeated int
 * itemUids at field 2. A nullable backing field lets errCode be absent rather than 0.
 * errCodeSpecified exposes that state, and protobuf-net calls ShouldSerializeerrCode by name, so
 * field 1 is written only after errCode has been assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerDecompItemRsp")]
  public class FollowerDecompItemRsp : global::ProtoBuf.IExtensible
  {
    public FollowerDecompItemRsp() {}
    
    /// <summary>
    /// Example: a fresh instance has _errCode null and writes no field 1, while errCode = 0 makes
    /// it specified and writes a 0.
    /// </summary>
    private int? _errCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      // Only a change of presence does anything: false drops a stored value, and true on a missing
      // value stores 0.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private readonly global::System.Collections.Generic.List<int> _itemUids = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"itemUids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> itemUids
    {
      get { return _itemUids; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
