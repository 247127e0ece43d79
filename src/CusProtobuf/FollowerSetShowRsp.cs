/*
 * Defines a protobuf-net message with an optional int errCode at field 1 and a required int
 * followerId at field 2. errCode keeps its presence in a nullable field. ShouldSerializeerrCode
 * and errCodeSpecified let protobuf-net skip field 1 while it is unset.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerSetShowRsp")]
  public class FollowerSetShowRsp : global::ProtoBuf.IExtensible
  {
    public FollowerSetShowRsp() {}
    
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
      // Setting false clears a stored code, and setting true on an unset one stores 0; a write
      // that matches the current state does nothing.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private int _followerId;
    /// <summary>
    /// followerId has no nullable backing, so a fresh instance still writes field 2 with value 0;
    /// only field 1 depends on whether errCode was assigned.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"followerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int followerId
    {
      get { return _followerId; }
      set { _followerId = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
