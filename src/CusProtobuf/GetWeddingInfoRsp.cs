/*
 * Carries the wedding in progress as an optional nested message. weddingInfo stays null when the
 * server sends none, so callers must check it before use.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// The wedding in progress.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"GetWeddingInfoRsp")]
  public class GetWeddingInfoRsp : IExtensible {
    private WeddingEle _weddingInfo = null;
    [ProtoMember(1, IsRequired = false, Name=@"weddingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public WeddingEle weddingInfo {
      get { return _weddingInfo; }
      set { _weddingInfo = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
