/*
 * Decodes the server's answer to a name change with protobuf-net: a required error code and an
 * optional name. The name is kept null while absent, and its getter then returns an empty string.
 * nowNameSpecified and ShouldSerializenowName decide whether field 2 is written.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to a name change; nowName is the name in force.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"ChangeNameRsp")]
  public class ChangeNameRsp : IExtensible {
    private int _errCode;
    [ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode; }
      set { _errCode = value; }
    }

    private string _nowName;
    [ProtoMember(2, IsRequired = false, Name=@"nowName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nowName {
      get { return _nowName ?? ""; }
      set { _nowName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nowNameSpecified {
      get { return _nowName != null; }
      // Acts only when the wanted state differs from the current one. Setting true on an absent
      // name stores "", the getter's fallback; setting false clears it to null.
      set { if (value == (_nowName == null)) _nowName = value ? this.nowName : (string)null; }
    }
    private bool ShouldSerializenowName() { return nowNameSpecified; }
    private void ResetnowName() { nowNameSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
