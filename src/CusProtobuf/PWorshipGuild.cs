/*
 * Holds two optional strings and an optional owner record. guildName and signature use nullable
 * backing fields whose getters return an empty string when unset. Their Specified flags and
 * private ShouldSerialize and Reset methods let protobuf-net write a string only when one was
 * stored. ownerInfo is written only when non-null.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A guild statue: the guild, its signature and its owner.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PWorshipGuild")]
  public class PWorshipGuild : IExtensible {
    private string _guildName;
    [ProtoMember(1, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guildName {
      // Unset reads as an empty string; guildNameSpecified tells an empty name that was sent from
      // no name.
      get { return _guildName ?? ""; }
      set { _guildName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guildNameSpecified {
      get { return _guildName != null; }
      // Setting true on a null name stores an empty string, and setting false discards the name.
      // Nothing changes when the flag already matches.
      set { if (value == (_guildName == null)) _guildName = value ? this.guildName : (string)null; }
    }
    private bool ShouldSerializeguildName() { return guildNameSpecified; }
    private void ResetguildName() { guildNameSpecified = false; }

    private string _signature;
    [ProtoMember(2, IsRequired = false, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string signature {
      get { return _signature ?? ""; }
      set { _signature = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool signatureSpecified {
      get { return _signature != null; }
      set { if (value == (_signature == null)) _signature = value ? this.signature : (string)null; }
    }
    private bool ShouldSerializesignature() { return signatureSpecified; }
    private void Resetsignature() { signatureSpecified = false; }

    /// <summary>
    /// A PWorshipPlayer reference, null when the owner was not sent.
    /// </summary>
    private PWorshipPlayer _ownerInfo = null;
    [ProtoMember(3, IsRequired = false, Name=@"ownerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PWorshipPlayer ownerInfo {
      get { return _ownerInfo; }
      set { _ownerInfo = value; }
    }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
