/*
 * Protobuf-net contract that pairs a required career number with an optional nested PAvatar
 * message. Unknown fields read from the wire are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// One role of the account in the login answers: its career and what it wears.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"AuthRoleInfo")]
  public class AuthRoleInfo : IExtensible {
    private int _career;
    [ProtoMember(1, IsRequired = true, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int career {
      get { return _career; }
      set { _career = value; }
    }

    /// <summary>
    /// Null by default, and with DefaultValue(null) a missing avatar is simply not written, so
    /// readers must allow for null.
    /// </summary>
    private PAvatar _avatar = null;
    [ProtoMember(2, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PAvatar avatar {
      get { return _avatar; }
      set { _avatar = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
