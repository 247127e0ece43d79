/*
 * Echoes the completed guide id as an optional field. Unlike the request, an absent id reads as 0,
 * and only guideIdSpecified shows whether one was sent.
 */
using System;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Answer to GuideCompleteReq.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"GuideCompleteRsp")]
  public class GuideCompleteRsp : IExtensible {
    private int? _guideId;
    [ProtoMember(1, IsRequired = false, Name=@"guideId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guideId {
      get { return _guideId ?? default(int); }
      set { _guideId = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool guideIdSpecified {
      get { return _guideId != null; }
      // Changes state only on a real switch: true on an absent id stores 0, and false on a present
      // id clears it.
      set { if (value == (_guideId == null)) _guideId = value ? this.guideId : (int?)null; }
    }
    private bool ShouldSerializeguideId() { return guideIdSpecified; }
    private void ResetguideId() { guideIdSpecified = false; }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
