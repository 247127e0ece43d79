/*
 * Protobuf wrapper message carrying SkipECont entries in repeated field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SkipECont_Assemble")]
  public class SkipECont_Assemble : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Created with the object and never reassigned, so it is never null; decoding fills this same
    /// list.
    /// </summary>
    private readonly List<SkipECont> _skipEContList = new List<SkipECont>();
    [ProtoMember(1, Name="skipEContList", DataFormat = DataFormat.Default)]
    public List<SkipECont> skipEContList
    {
      get { return _skipEContList; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
