/*
 * Describes a dropped item with four optional scalars and a repeated owner list. itemId, itemNum,
 * state and droperUid each sit in a nullable field that reads 0 when unset. Each is written only
 * when its Specified flag is true, which protobuf-net checks through the private ShouldSerialize
 * methods. dropOwners is a get-only list of 64-bit ids, written as one varint per entry under tag
 * 5.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// A dropped item on the ground: which item, how many, and the player ids that may pick it up.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"PItemProp")]
  public class PItemProp : IExtensible {
    private int? _itemId;
    [ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId ?? default(int); }
      set { _itemId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemIdSpecified {
      get { return _itemId != null; }
      set { if (value == (_itemId == null)) _itemId = value ? this.itemId : (int?)null; }
    }
    private bool ShouldSerializeitemId() { return itemIdSpecified; }
    private void ResetitemId() { itemIdSpecified = false; }

    /// <summary>
    /// Reads 0 when unset, so check itemNumSpecified before treating 0 as a real count.
    /// </summary>
    private int? _itemNum;
    [ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemNum {
      get { return _itemNum ?? default(int); }
      set { _itemNum = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool itemNumSpecified {
      get { return _itemNum != null; }
      set { if (value == (_itemNum == null)) _itemNum = value ? this.itemNum : (int?)null; }
    }
    private bool ShouldSerializeitemNum() { return itemNumSpecified; }
    private void ResetitemNum() { itemNumSpecified = false; }

    /// <summary>
    /// Carried as a raw int. Unset reads 0, so a state of 0 and no state look alike without
    /// stateSpecified.
    /// </summary>
    private int? _state;
    [ProtoMember(3, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int state {
      get { return _state ?? default(int); }
      set { _state = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool stateSpecified {
      get { return _state != null; }
      set { if (value == (_state == null)) _state = value ? this.state : (int?)null; }
    }
    private bool ShouldSerializestate() { return stateSpecified; }
    private void Resetstate() { stateSpecified = false; }

    /// <summary>
    /// Unsigned, matching PActor.uid, and held in a nullable uint with the same pattern as the int
    /// fields.
    /// </summary>
    private uint? _droperUid;
    [ProtoMember(4, IsRequired = false, Name=@"droperUid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint droperUid {
      get { return _droperUid ?? default(uint); }
      set { _droperUid = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool droperUidSpecified {
      get { return _droperUid != null; }
      // Casts to uint? rather than int?. Setting true on null stores 0, and setting false drops
      // the value.
      set { if (value == (_droperUid == null)) _droperUid = value ? this.droperUid : (uint?)null; }
    }
    private bool ShouldSerializedroperUid() { return droperUidSpecified; }
    private void ResetdroperUid() { droperUidSpecified = false; }

    /// <summary>
    /// Player ids are long here, unlike the uint actor uids. Decoding appends to this list, so it
    /// stays empty when no owner ids were sent.
    /// </summary>
    private readonly List<long> _dropOwners = new List<long>();
    [ProtoMember(5, Name=@"dropOwners", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<long> dropOwners {
      get { return _dropOwners; }
    }

    /// <summary>
    /// Holds unknown fields from the wire; it is created lazily.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
