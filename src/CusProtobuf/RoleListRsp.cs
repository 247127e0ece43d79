/*
 * Pairs an error code, which is always written, with a repeated list of role entries. The list is
 * created with the object and exposed without a setter, so deserialization appends into it, and
 * callers fill or clear it in place rather than replace it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to RoleListReq. A non-zero errCode means the list is not used.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"RoleListRsp")]
  public class RoleListRsp : IExtensible {
    private int _errCode;
    [ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode; }
      set { _errCode = value; }
    }

    private readonly List<AuthRoleInfo> _rolelist = new List<AuthRoleInfo>();
    [ProtoMember(2, Name=@"rolelist", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AuthRoleInfo> rolelist {
      get { return _rolelist; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
