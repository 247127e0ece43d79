/*
 * Defines a protobuf-net message with an optional int errCode at field 1 and two required ints,
 * followerId and stage, at fields 2 and 3. errCode's nullable backing tells unset apart from 0.
 * protobuf-net asks ShouldSerializeerrCode, found by name, whether to write field 1, while fields
 * 2 and 3 are always written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FollowerUpstageRsp")]
  public class FollowerUpstageRsp : global::ProtoBuf.IExtensible
  {
    public FollowerUpstageRsp() {}
    
    private int? _errCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode
    {
      // Unset reads as 0, so use errCodeSpecified to tell a sent 0 from a missing value.
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified
    {
      get { return _errCode != null; }
      // Only a change of presence does anything: true on null stores 0, false on a value clears
      // it.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }
    
    private int _followerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"followerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int followerId
    {
      get { return _followerId; }
      set { _followerId = value; }
    }
    private int _stage;
    /// <summary>
    /// stage is required and written even when 0; no range is enforced here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage
    {
      get { return _stage; }
      set { _stage = value; }
    }
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
