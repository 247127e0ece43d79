/*
 * Carries a role's profile on entry: id, name, level, experience, title, role type, honor,
 * creation time and a marriage value, all marked required and so always written, plus one optional
 * name. The required members use plain backing fields, so an unset value is just the type's
 * default. The optional name uses a null backing string with a matching Specified flag, and
 * private hooks that the serializer finds by name.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed on entering the game: the role's data. nickName is the partner's name.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"RoleInitRsp")]
  public class RoleInitRsp : IExtensible {
    private long _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Unlike nickName, this getter has no fallback, so nick is null on a fresh instance until it
    /// is set or read from the wire.
    /// </summary>
    private string _nick;
    [ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick {
      get { return _nick; }
      set { _nick = value; }
    }

    private int _level;
    [ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    private long _exp;
    [ProtoMember(4, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long exp {
      get { return _exp; }
      set { _exp = value; }
    }

    private int _title;
    [ProtoMember(5, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int title {
      get { return _title; }
      set { _title = value; }
    }

    private int _roleType;
    [ProtoMember(6, IsRequired = true, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleType {
      get { return _roleType; }
      set { _roleType = value; }
    }

    private int _honor;
    [ProtoMember(7, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int honor {
      get { return _honor; }
      set { _honor = value; }
    }

    private int _createTime;
    [ProtoMember(8, IsRequired = true, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int createTime {
      get { return _createTime; }
      set { _createTime = value; }
    }

    private int _isMarry;
    [ProtoMember(9, IsRequired = true, Name=@"isMarry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int isMarry {
      get { return _isMarry; }
      set { _isMarry = value; }
    }

    /// <summary>
    /// Null here is the only sign that the name was absent. nickName then reads as an empty string,
    /// so check nickNameSpecified to tell an absent name from an explicitly empty one.
    /// </summary>
    private string _nickName;
    [ProtoMember(10, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nickName {
      get { return _nickName ?? ""; }
      set { _nickName = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool nickNameSpecified {
      get { return _nickName != null; }
      // Setting true on an unset name stores "" and makes it serialize; setting false drops the
      // stored name so that it is omitted.
      set { if (value == (_nickName == null)) _nickName = value ? this.nickName : (string)null; }
    }
    private bool ShouldSerializenickName() { return nickNameSpecified; }
    private void ResetnickName() { nickNameSpecified = false; }

    /// <summary>
    /// Holds fields from the wire that this class has no member for, so they are kept if the
    /// message is written out again. The object is created on first request when createIfMissing is
    /// true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
