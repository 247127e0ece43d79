/*
 * Carries the player shown on a guild statue: a name, a role type and an optional avatar, each of
 * which a sender may leave out. Presence is kept as null in each backing field. The public getters
 * hide that null behind a default, the Specified properties expose it, and the private
 * ShouldSerialize and Reset methods let protobuf-net skip absent fields when writing.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The player a guild statue shows.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PWorshipPlayer")]
  public class PWorshipPlayer : IExtensible {
    /// <summary>
    /// Null means the name was not received or was cleared; the getter turns that into an empty
    /// string, so readers never get null through playerName.
    /// </summary>
    private string _playerName;
    [ProtoMember(1, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName {
      get { return _playerName ?? ""; }
      set { _playerName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool playerNameSpecified {
      get { return _playerName != null; }
      // Changes the field only when the flag disagrees with it. Setting true on an unset name
      // stores the getter's default "" so an empty name gets written; setting false on a set name
      // stores null. Any other call leaves the field alone.
      set { if (value == (_playerName == null)) _playerName = value ? this.playerName : (string)null; }
    }
    private bool ShouldSerializeplayerName() { return playerNameSpecified; }
    private void ResetplayerName() { playerNameSpecified = false; }

    private int? _roleType;
    [ProtoMember(2, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleType {
      get { return _roleType ?? default(int); }
      set { _roleType = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool roleTypeSpecified {
      get { return _roleType != null; }
      set { if (value == (_roleType == null)) _roleType = value ? this.roleType : (int?)null; }
    }
    private bool ShouldSerializeroleType() { return roleTypeSpecified; }
    private void ResetroleType() { roleTypeSpecified = false; }

    /// <summary>
    /// A null avatar is not written, and it stays null when it is absent on the wire, so callers
    /// must check it before use.
    /// </summary>
    private PAvatar _avatar = null;
    [ProtoMember(3, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
