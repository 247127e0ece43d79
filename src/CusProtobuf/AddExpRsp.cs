/*
 * Protobuf-net contract for an experience gain message. level, exp and addExp are required and
 * always written, while expRate is optional and kept in a nullable backing field so that "absent"
 * can be told apart from zero.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed when the player gains experience: the new level and total, the gain, and the rate when
  /// one is in force.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"AddExpRsp")]
  public class AddExpRsp : IExtensible {
    private int _level;
    [ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private long _exp;
    [ProtoMember(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long exp {
      get { return _exp; }
      set { _exp = value; }
    }

    private long _addExp;
    [ProtoMember(3, IsRequired = true, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long addExp {
      get { return _addExp; }
      set { _addExp = value; }
    }

    /// <summary>
    /// Null means field 4 was absent, and reading expRate then gives 0. Assigning any value, even
    /// 0, makes expRateSpecified true, so the field is written.
    /// </summary>
    private int? _expRate;
    [ProtoMember(4, IsRequired = false, Name=@"expRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expRate {
      get { return _expRate ?? default(int); }
      set { _expRate = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool expRateSpecified {
      get { return _expRate != null; }
      // Only flips the state. Turning it on while null stores the current value, 0; turning it off
      // clears it; a matching state leaves the field as it is.
      set { if (value == (_expRate == null)) _expRate = value ? this.expRate : (int?)null; }
    }
    private bool ShouldSerializeexpRate() { return expRateSpecified; }
    private void ResetexpRate() { expRateSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
