/*
 * Wraps one optional collect id under tag 1. An unset id reads 0 and is left off the wire, while
 * any stored value, 0 included, is written.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A collectable object: its row in the collect table.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PCollectProp")]
  public class PCollectProp : IExtensible {
    private int? _collectId;
    [ProtoMember(1, IsRequired = false, Name=@"collectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int collectId {
      get { return _collectId ?? default(int); }
      set { _collectId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool collectIdSpecified {
      get { return _collectId != null; }
      // Setting true while unset stores 0, and setting false drops the id. A call that matches the
      // current state changes nothing.
      set { if (value == (_collectId == null)) _collectId = value ? this.collectId : (int?)null; }
    }
    private bool ShouldSerializecollectId() { return collectIdSpecified; }
    private void ResetcollectId() { collectIdSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
