/*
 * Protobuf wrapper message whose repeated field 1 carries AIServerECont entries, so a whole set is
 * encoded or decoded as one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="AIServerECont_Assemble")]
  public class AIServerECont_Assemble : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Built with the object and never replaced, so it is never null; with no setter, decoding adds
    /// items into this same list.
    /// </summary>
    private readonly List<AIServerECont> _aIServerEContList = new List<AIServerECont>();
    [ProtoMember(1, Name="aIServerEContList", DataFormat = DataFormat.Default)]
    public List<AIServerECont> aIServerEContList
    {
      get { return _aIServerEContList; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
