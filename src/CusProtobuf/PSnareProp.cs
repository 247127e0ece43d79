/*
 * Wraps one optional snare id under tag 1. Unset reads 0 and is not written, while a stored 0 is
 * written.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A snare: its row in the snare table.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PSnareProp")]
  public class PSnareProp : IExtensible {
    private int? _snareId;
    [ProtoMember(1, IsRequired = false, Name=@"snareId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int snareId {
      get { return _snareId ?? default(int); }
      set { _snareId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool snareIdSpecified {
      get { return _snareId != null; }
      // Setting true while unset stores 0, and setting false drops the id. A call that matches the
      // current state changes nothing.
      set { if (value == (_snareId == null)) _snareId = value ? this.snareId : (int?)null; }
    }
    private bool ShouldSerializesnareId() { return snareIdSpecified; }
    private void ResetsnareId() { snareIdSpecified = false; }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
