/*
 * Reports one completed guide step to the server. guideId is required, so protobuf-net always
 * writes it as a varint, even when it is 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Sent when a guide step is completed.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"GuideCompleteReq")]
  public class GuideCompleteReq : IExtensible {
    private int _guideId;
    [ProtoMember(1, IsRequired = true, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideId {
      get { return _guideId; }
      set { _guideId = value; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
