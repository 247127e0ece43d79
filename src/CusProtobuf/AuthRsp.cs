/*
 * Protobuf-net contract holding an optional session string and a repeated list of AuthRoleInfo
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to AuthReq: the session and the roles of the account.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"AuthRsp")]
  public class AuthRsp : IExtensible {
    private string _session;
    [ProtoMember(1, IsRequired = false, Name=@"session", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string session {
      // Reads as "" when unset, so check sessionSpecified to tell a missing session from an empty
      // one.
      get { return _session ?? ""; }
      set { _session = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool sessionSpecified {
      get { return _session != null; }
      // Setting true on an unset session stores ""; setting false drops the value.
      set { if (value == (_session == null)) _session = value ? this.session : (string)null; }
    }
    private bool ShouldSerializesession() { return sessionSpecified; }
    private void Resetsession() { sessionSpecified = false; }

    /// <summary>
    /// There is no setter, so protobuf-net fills the existing list. Deserializing into a reused
    /// instance appends to it, and entries already there stay.
    /// </summary>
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
