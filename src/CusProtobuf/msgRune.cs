/*
 * Defines the protobuf-net message contracts for rune exchange, rune lottery, rune composition,
 * free-lottery timing and the rune tower, each a plain class that ProtoBuf serializes by the tag
 * numbers on its members. Optional scalars keep a nullable backing field so that presence and
 * value are tracked apart. The public property reads 0 when the field is absent, and the Specified
 * property reports and toggles presence. The private ShouldSerialize and Reset methods, found by
 * protobuf-net through their names, let the serializer skip or clear the field. Required scalars
 * are plain ints that are always written, repeated fields are getter-only lists filled in place,
 * and every class keeps an extension slot for unknown fields.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, ProtoContract(Name=@"ExchangeRuneRsp")]
  public class ExchangeRuneRsp : IExtensible {
    /// <summary>
    /// Null means the field was absent on the wire or never set; any assignment through errCode,
    /// even of 0, marks it present.
    /// </summary>
    private int? _errCode;
    [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      // Reads 0 both when the field is absent and when a real 0 was received, so callers that must
      // tell these apart check errCodeSpecified.
      get { return _errCode ?? default(int);}
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified {
      get { return _errCode != null; }
      // Acts only when the requested state differs from the current one. With _errCode null,
      // setting true stores this.errCode, which is 0. With _errCode 5, setting true leaves 5
      // untouched and setting false clears it to null.
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    /// <summary>
    /// protobuf-net calls this by naming convention before writing tag 1, so an unset errCode emits
    /// no bytes at all.
    /// </summary>
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }

    private int? _exchangeId;
    [ProtoMember(2, IsRequired = false, Name=@"exchangeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int exchangeId {
      get { return _exchangeId ?? default(int);}
      set { _exchangeId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool exchangeIdSpecified {
      get { return _exchangeId != null; }
      set { if (value == (_exchangeId == null)) _exchangeId = value ? this.exchangeId : (int?)null; }
    }
    private bool ShouldSerializeexchangeId() { return exchangeIdSpecified; }
    private void ResetexchangeId() { exchangeIdSpecified = false; }

    /// <summary>
    /// Holds fields with tags this class does not declare, so a message read and written again can
    /// keep them; Extensible.GetExtensionObject creates the slot only when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoContract(Name=@"LotteryRuneReq")]
  public class LotteryRuneReq : IExtensible {
    /// <summary>
    /// Required, so it is written even when 0 and has no Specified, ShouldSerialize or Reset
    /// companions.
    /// </summary>
    private int _lotteryType;
    [ProtoMember(1, IsRequired = true, Name=@"lotteryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lotteryType {
      get { return _lotteryType; }
      set { _lotteryType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"LotteryRuneRsp")]
  public class LotteryRuneRsp : IExtensible {
    private int? _errCode;
    [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode ?? default(int);}
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }

    /// <summary>
    /// Unlike errCode, lotteryType is required in this reply, so it is always serialized and reads
    /// 0 only if 0 was the value.
    /// </summary>
    private int _lotteryType;
    [ProtoMember(2, IsRequired = true, Name=@"lotteryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lotteryType {
      get { return _lotteryType; }
      set { _lotteryType = value; }
    }
    /// <summary>
    /// Readonly with no setter: protobuf-net adds decoded elements to this existing list, and
    /// callers fill it with Add rather than replacing it; an empty list writes nothing for tag 3.
    /// </summary>
    private readonly List<int> _runeIds = new List<int>();
    /// <summary>
    /// No IsPacked is requested, so each int goes out as its own tag-3 entry rather than one packed
    /// block.
    /// </summary>
    [ProtoMember(3, Name=@"runeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> runeIds {
      get { return _runeIds; }
    }

    private readonly List<PItem> _extraItems = new List<PItem>();
    /// <summary>
    /// DataFormat.Default encodes each element as a length-prefixed nested message under tag 4, one
    /// entry per list item.
    /// </summary>
    [ProtoMember(4, Name=@"extraItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PItem> extraItems {
      get { return _extraItems; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoContract(Name=@"ComposeRuneReq")]
  public class ComposeRuneReq : IExtensible {
    private int _composeId;
    [ProtoMember(1, IsRequired = true, Name=@"composeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int composeId {
      get { return _composeId; }
      set { _composeId = value; }
    }
    /// <summary>
    /// The uids are sent as repeated tag-2 values exactly as added; this list does no
    /// de-duplication or ordering, so duplicates reach the wire.
    /// </summary>
    private readonly List<int> _runeUids = new List<int>();
    [ProtoMember(2, Name=@"runeUids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> runeUids {
      get { return _runeUids; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"ComposeRuneRsp")]
  public class ComposeRuneRsp : IExtensible {
    private int? _errCode;
    [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode ?? default(int);}
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }

    /// <summary>
    /// Unlike the request, composeId is optional in the reply, so a response carrying only an error
    /// code can leave composeId and runeUid out.
    /// </summary>
    private int? _composeId;
    [ProtoMember(2, IsRequired = false, Name=@"composeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int composeId {
      get { return _composeId ?? default(int);}
      set { _composeId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool composeIdSpecified {
      get { return _composeId != null; }
      set { if (value == (_composeId == null)) _composeId = value ? this.composeId : (int?)null; }
    }
    private bool ShouldSerializecomposeId() { return composeIdSpecified; }
    private void ResetcomposeId() { composeIdSpecified = false; }

    private int? _runeUid;
    [ProtoMember(3, IsRequired = false, Name=@"runeUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int runeUid {
      get { return _runeUid ?? default(int);}
      set { _runeUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool runeUidSpecified {
      get { return _runeUid != null; }
      set { if (value == (_runeUid == null)) _runeUid = value ? this.runeUid : (int?)null; }
    }
    private bool ShouldSerializeruneUid() { return runeUidSpecified; }
    private void ResetruneUid() { runeUidSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"FreeLotteryRuneTimeRsp")]
  public class FreeLotteryRuneTimeRsp : IExtensible {
    /// <summary>
    /// Required signed int; under TwosComplement a negative value would be written as a ten-byte
    /// varint, a non-negative one in one to five bytes.
    /// </summary>
    private int _timestamp;
    [ProtoMember(1, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoContract(Name=@"InitRuneTowerRsp")]
  public class InitRuneTowerRsp : IExtensible {
    private int _floor;
    [ProtoMember(1, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int floor {
      get { return _floor; }
      set { _floor = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"UpdateRuneTowerRsp")]
  public class UpdateRuneTowerRsp : IExtensible {
    /// <summary>
    /// floor is carried under tag 2 here while InitRuneTowerRsp uses tag 1 for its floor, so a
    /// reader must match each class to its own tag.
    /// </summary>
    private int _floor;
    [ProtoMember(2, IsRequired = true, Name=@"floor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int floor {
      get { return _floor; }
      set { _floor = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"EnterRuneTowerReq")]
  public class EnterRuneTowerReq : IExtensible {
    /// <summary>
    /// With no declared fields an instance serializes to zero bytes unless unknown fields were kept
    /// in extensionObject.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoContract(Name=@"EnterRuneTowerRsp")]
  public class EnterRuneTowerRsp : IExtensible {
    /// <summary>
    /// The only declared field, so a reply with errCodeSpecified false is an empty message on the
    /// wire.
    /// </summary>
    private int? _errCode;
    [ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errCode {
      get { return _errCode ?? default(int);}
      set { _errCode = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool errCodeSpecified {
      get { return _errCode != null; }
      set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
    }
    private bool ShouldSerializeerrCode() { return errCodeSpecified; }
    private void ReseterrCode() { errCodeSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
