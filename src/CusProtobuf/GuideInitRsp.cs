using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf {
  /// <summary>
  /// Pushed on entering the game: the ids of the guides already completed.
  /// </summary>
  [global::System.Serializable, ProtoContract(Name=@"GuideInitRsp")]
  public class GuideInitRsp : IExtensible {
    private readonly List<int> _guideComplete = new List<int>();
    [ProtoMember(1, Name=@"guideComplete", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> guideComplete {
      get { return _guideComplete; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
