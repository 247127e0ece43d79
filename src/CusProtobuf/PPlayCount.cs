/*
 * Pairs a string key with an int count, both required under tags 1 and 2, so a count of 0 is still
 * written.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A counter by name, such as how often a story has played.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PPlayCount")]
  public class PPlayCount : IExtensible {
    /// <summary>
    /// Has no empty-string fallback, unlike the optional strings, so an unset key reads null.
    /// </summary>
    private string _key;
    [ProtoMember(1, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string key {
      get { return _key; }
      set { _key = value; }
    }

    private int _value;
    [ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int value {
      get { return _value; }
      // Inside this setter, value means the incoming argument, not the property, so the argument
      // is what lands in _value.
      set { _value = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
