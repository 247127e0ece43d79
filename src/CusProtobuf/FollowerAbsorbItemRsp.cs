/*
 * Defines a protobuf-net message with an optional int errCode at field 1 and a repeated int
 * itemUids at field 2. errCode is backed by a nullable field so that unset and 0 stay distinct.
 * errCodeSpecified reads and toggles that presence, and protobuf-net finds ShouldSerializeerrCode
 * by name to leave the field off when it is unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerAbsorbItemRsp")]
  public class FollowerAbsorbItemRsp : global::ProtoBuf.IExtensible
  {
    public FollowerAbsorbItemRsp() {}
    
    private int? _errCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      // null means absent, and the getter reports it as 0.
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      // Acts only when presence would change: true on an unset value stores 0, false clears the
      // value, and other writes keep the current value.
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
