/*
 * Declares protobuf-net contracts for scene transfer, portals, waiting for start, line switching,
 * leaving battle and teleporting, mostly as request and reply pairs in which the reply adds an
 * optional errCode. Each class maps its properties to wire tags through ProtoMember. Required
 * fields are plain values that are always written, while optional ones use a nullable backing
 * field whose presence is exposed by a Specified property and consulted by the name-bound
 * ShouldSerialize and Reset methods. Several messages carry no fields and encode to an empty
 * payload. Every class keeps an extension object so that fields with unknown tags survive a read
 * and rewrite.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf {
  [global::System.Serializable, ProtoContract(Name=@"TransferSceneReq")]
  public class TransferSceneReq : IExtensible {
    /// <summary>
    /// Required, so tag 1 is written even when sceneId is 0; there is no way to send this request
    /// without it.
    /// </summary>
    private int _sceneId;
    [ProtoMember(1, IsRequired = true, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneId {
      get { return _sceneId; }
      set { _sceneId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, ProtoContract(Name=@"TransferSceneRsp")]
  public class TransferSceneRsp : IExtensible {
    /// <summary>
    /// In this reply sceneId takes tag 1 and errCode tag 2, the reverse of TransPortalRsp, so peers
    /// must match by tag number, not by position among the replies.
    /// </summary>
    private int? _sceneId;
    [ProtoMember(1, IsRequired = false, Name=@"sceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneId {
      get { return _sceneId ?? default(int);}
      set { _sceneId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool sceneIdSpecified {
      get { return _sceneId != null; }
      // Setting true on an absent sceneId stores 0 and marks it present. Setting false on a
      // present value drops it, so it is omitted from the next serialization.
      set { if (value == (_sceneId == null)) _sceneId = value ? this.sceneId : (int?)null; }
    }
    /// <summary>
    /// Returning false makes protobuf-net skip tag 1 entirely, so the peer sees the field as absent
    /// rather than as 0.
    /// </summary>
    private bool ShouldSerializesceneId() { return sceneIdSpecified; }
    /// <summary>
    /// Goes through the Specified setter, which nulls the backing field; calling it when the field
    /// is already null changes nothing.
    /// </summary>
    private void ResetsceneId() { sceneIdSpecified = false; }

    private int? _errCode;
    [ProtoMember(2, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    /// Lazily created slot for unrecognised tags, kept per instance and returned by the explicit
    /// IExtensible implementation below.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"TransPortalReq")]
  public class TransPortalReq : IExtensible {
    private int _portalId;
    [ProtoMember(1, IsRequired = true, Name=@"portalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portalId {
      get { return _portalId; }
      set { _portalId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"TransPortalRsp")]
  public class TransPortalRsp : IExtensible {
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
    /// Required in the reply as well, so portalId is always sent, 0 included, even when errCode is
    /// set.
    /// </summary>
    private int _portalId;
    [ProtoMember(2, IsRequired = true, Name=@"portalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portalId {
      get { return _portalId; }
      set { _portalId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"WaitForStartReq")]
  public class WaitForStartReq : IExtensible {
    /// <summary>
    /// Empty request: instances serialize to nothing unless extension data was captured.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"WaitForStartRsp")]
  public class WaitForStartRsp : IExtensible {
    /// <summary>
    /// Same empty shape as the request, so an instance also encodes to zero bytes.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"SwitchLineReq")]
  public class SwitchLineReq : IExtensible {
    /// <summary>
    /// A signed int with no range enforced here; under TwosComplement a negative index is written
    /// as a ten-byte varint.
    /// </summary>
    private int _index;
    [ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"SwitchLineRsp")]
  public class SwitchLineRsp : IExtensible {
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
    /// Required tag 2 follows the optional errCode at tag 1; when errCode is set, both are written,
    /// with errCode first.
    /// </summary>
    private int _index;
    [ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index {
      get { return _index; }
      set { _index = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"LeaveBattleReq")]
  public class LeaveBattleReq : IExtensible {
    /// <summary>
    /// No declared fields, so the request is an empty payload on the wire.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoContract(Name=@"LeaveBattleRsp")]
  public class LeaveBattleRsp : IExtensible {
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

  [global::System.Serializable, ProtoContract(Name=@"TeleportReq")]
  public class TeleportReq : IExtensible {
    /// <summary>
    /// A uint with TwosComplement is written as a plain unsigned varint, so values above
    /// int.MaxValue up to uint.MaxValue round-trip without sign problems.
    /// </summary>
    private uint _pointId;
    [ProtoMember(1, IsRequired = true, Name=@"pointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pointId {
      get { return _pointId; }
      set { _pointId = value; }
    }
    /// <summary>
    /// Optional: when dupIdSpecified is false only tag 1 is written, and a reader that finds no tag
    /// 2 gets dupId 0.
    /// </summary>
    private int? _dupId;
    [ProtoMember(2, IsRequired = false, Name=@"dupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dupId {
      get { return _dupId ?? default(int);}
      set { _dupId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupIdSpecified {
      get { return _dupId != null; }
      // Setting true with no stored value records 0; setting true again over a stored 7 keeps 7,
      // because the setter acts only on a change of presence.
      set { if (value == (_dupId == null)) _dupId = value ? this.dupId : (int?)null; }
    }
    private bool ShouldSerializedupId() { return dupIdSpecified; }
    private void ResetdupId() { dupIdSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  [global::System.Serializable, ProtoContract(Name=@"TeleportRsp")]
  public class TeleportRsp : IExtensible {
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
    /// Keeps the request's uint type but moves to tag 2, because errCode holds tag 1 in this reply.
    /// </summary>
    private uint _pointId;
    [ProtoMember(2, IsRequired = true, Name=@"pointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint pointId {
      get { return _pointId; }
      set { _pointId = value; }
    }
    private int? _dupId;
    /// <summary>
    /// Shifted to tag 3 for the same reason. It stays optional, so a reply can echo pointId alone.
    /// </summary>
    [ProtoMember(3, IsRequired = false, Name=@"dupId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int dupId {
      get { return _dupId ?? default(int);}
      set { _dupId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool dupIdSpecified {
      get { return _dupId != null; }
      set { if (value == (_dupId == null)) _dupId = value ? this.dupId : (int?)null; }
    }
    private bool ShouldSerializedupId() { return dupIdSpecified; }
    private void ResetdupId() { dupIdSpecified = false; }

    /// <summary>
    /// Unknown tags read into this reply are kept here and written back if the instance is
    /// serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
 
  [global::System.Serializable, ProtoContract(Name=@"TeleportNpcReq")]
  public class TeleportNpcReq : IExtensible {
    private int _npcId;
    /// <summary>
    /// Required and the sole field, so the request encodes as tag 1 followed by the varint of
    /// npcId, including when npcId is 0.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"npcId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int npcId {
      get { return _npcId; }
      set { _npcId = value; }
    }
    /// <summary>
    /// Same lazily created extension slot as in every other message in this namespace.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
