/*
 * Returns the PK mode, which is always written, with an optional error code that is written only
 * when set. An absent code is held as a null backing value.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to a PK mode change.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"SetPkModeRsp")]
  public class SetPkModeRsp : IExtensible {
    private int _pkMode;
    [ProtoMember(1, IsRequired = true, Name=@"pkMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pkMode {
      get { return _pkMode; }
      set { _pkMode = value; }
    }

    /// <summary>
    /// errCode reads 0 both when the code is absent and when it was sent as 0; errCodeSpecified
    /// tells the two apart.
    /// </summary>
    private int? _errCode;
    [ProtoMember(2, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode ?? default(int); }
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified {
      get { return _errCode != null; }
      // Setting true on a missing code stores 0 so that the code is sent; setting false clears it.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
