/*
 * Carries one optional sub-message per actor kind under tags 1 to 6, plus an optional custom
 * string under tag 7. Each reference member is left off the wire when null. custom instead uses a
 * nullable backing field with a Specified flag, so an empty string that was sent can be told apart
 * from no string. protobuf-net finds ShouldSerializecustom by name to decide whether to write tag
 * 7, and Resetcustom to clear it.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The properties of an actor, one sub-message per kind; only those of its kind are present. custom
  /// is a JSON text.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PActorPropSet")]
  public class PActorPropSet : IExtensible {
    /// <summary>
    /// Written only when non-null. DefaultValue(null) marks null as the default value of this
    /// member.
    /// </summary>
    private PPlayerProp _playerProp = null;
    [ProtoMember(1, IsRequired = false, Name=@"playerProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PPlayerProp playerProp {
      get { return _playerProp; }
      set { _playerProp = value; }
    }

    private PMonsterProp _monsterProp = null;
    [ProtoMember(2, IsRequired = false, Name=@"monsterProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PMonsterProp monsterProp {
      get { return _monsterProp; }
      set { _monsterProp = value; }
    }

    private PFighterProp _fighterProp = null;
    [ProtoMember(3, IsRequired = false, Name=@"fighterProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PFighterProp fighterProp {
      get { return _fighterProp; }
      set { _fighterProp = value; }
    }

    private PItemProp _itemProp = null;
    [ProtoMember(4, IsRequired = false, Name=@"itemProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PItemProp itemProp {
      get { return _itemProp; }
      set { _itemProp = value; }
    }

    private PCollectProp _collectProp = null;
    [ProtoMember(5, IsRequired = false, Name=@"collectProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PCollectProp collectProp {
      get { return _collectProp; }
      set { _collectProp = value; }
    }

    private PSnareProp _snareProp = null;
    [ProtoMember(6, IsRequired = false, Name=@"snareProp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PSnareProp snareProp {
      get { return _snareProp; }
      set { _snareProp = value; }
    }

    /// <summary>
    /// null means custom was not sent. The getter hides this by returning an empty string, so use
    /// customSpecified to tell absent from empty.
    /// </summary>
    private string _custom;
    [ProtoMember(7, IsRequired = false, Name=@"custom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string custom {
      get { return _custom ?? ""; }
      set { _custom = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool customSpecified {
      get { return _custom != null; }
      // Acts only when the flag would change. Setting it true while the field is null stores the
      // getter's empty string; setting it false while text is held nulls the text; setting it true
      // when text is already held keeps the text.
      set { if (value == (_custom == null)) _custom = value ? this.custom : (string)null; }
    }
    /// <summary>
    /// protobuf-net calls this by name, so tag 7 is skipped whenever custom is null.
    /// </summary>
    private bool ShouldSerializecustom() { return customSpecified; }
    private void Resetcustom() { customSpecified = false; }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily on request.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
