/*
 * Lists six optional equipment slots, each stored as a nullable int so that a slot can be left off
 * the wire. Every slot follows one pattern. The int property reads 0 when the slot is unset. The
 * Specified flag tells set from unset. The private ShouldSerialize and Reset methods let
 * protobuf-net write the tag only when the slot is set and clear it on reset. Assigning a slot any
 * value, even 0, marks it present.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The item ids an actor wears; an absent part keeps what is shown.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PAvatar")]
  public class PAvatar : IExtensible {
    /// <summary>
    /// null means the slot is not sent. Any assigned value, 0 included, is written under tag 1.
    /// </summary>
    private int? _cloth;
    [ProtoMember(1, IsRequired = false, Name=@"cloth", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cloth {
      // Returns 0 for an unset slot, so 0 alone cannot tell an empty slot from item 0; check
      // clothSpecified.
      get { return _cloth ?? default(int); }
      set { _cloth = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool clothSpecified {
      get { return _cloth != null; }
      // Changes state only when the flag differs from the current state. Setting true on null
      // stores 0, and setting false on a held value discards it. For example, with cloth 5,
      // setting false gives null, and setting true again gives 0, not 5.
      set { if (value == (_cloth == null)) _cloth = value ? this.cloth : (int?)null; }
    }
    /// <summary>
    /// Private, but protobuf-net finds it by name to decide whether tag 1 is written.
    /// </summary>
    private bool ShouldSerializecloth() { return clothSpecified; }
    /// <summary>
    /// Clears the slot by routing through the flag setter.
    /// </summary>
    private void Resetcloth() { clothSpecified = false; }

    /// <summary>
    /// Same nullable pattern as cloth, under tag 2. With TwosComplement varint encoding, a negative
    /// id costs ten bytes.
    /// </summary>
    private int? _head;
    [ProtoMember(2, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int head {
      get { return _head ?? default(int); }
      set { _head = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool headSpecified {
      get { return _head != null; }
      set { if (value == (_head == null)) _head = value ? this.head : (int?)null; }
    }
    private bool ShouldSerializehead() { return headSpecified; }
    private void Resethead() { headSpecified = false; }

    private int? _mainHand;
    [ProtoMember(3, IsRequired = false, Name=@"mainHand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mainHand {
      get { return _mainHand ?? default(int); }
      set { _mainHand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool mainHandSpecified {
      get { return _mainHand != null; }
      set { if (value == (_mainHand == null)) _mainHand = value ? this.mainHand : (int?)null; }
    }
    private bool ShouldSerializemainHand() { return mainHandSpecified; }
    private void ResetmainHand() { mainHandSpecified = false; }

    private int? _offHand;
    [ProtoMember(4, IsRequired = false, Name=@"offHand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offHand {
      get { return _offHand ?? default(int); }
      set { _offHand = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool offHandSpecified {
      get { return _offHand != null; }
      set { if (value == (_offHand == null)) _offHand = value ? this.offHand : (int?)null; }
    }
    private bool ShouldSerializeoffHand() { return offHandSpecified; }
    private void ResetoffHand() { offHandSpecified = false; }

    private int? _wing;
    [ProtoMember(5, IsRequired = false, Name=@"wing", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int wing {
      get { return _wing ?? default(int); }
      set { _wing = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool wingSpecified {
      get { return _wing != null; }
      set { if (value == (_wing == null)) _wing = value ? this.wing : (int?)null; }
    }
    private bool ShouldSerializewing() { return wingSpecified; }
    private void Resetwing() { wingSpecified = false; }

    /// <summary>
    /// Tag 6, the last slot. Adding a slot needs a new unused tag number and the same four members.
    /// </summary>
    private int? _footmark;
    [ProtoMember(6, IsRequired = false, Name=@"footmark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int footmark {
      get { return _footmark ?? default(int); }
      set { _footmark = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool footmarkSpecified {
      get { return _footmark != null; }
      set { if (value == (_footmark == null)) _footmark = value ? this.footmark : (int?)null; }
    }
    private bool ShouldSerializefootmark() { return footmarkSpecified; }
    private void Resetfootmark() { footmarkSpecified = false; }

    /// <summary>
    /// Holds unknown fields read from the wire; it is created only when protobuf-net requests it.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
