/*
 * Protobuf wrapper message carrying SnareECont entries in repeated field 1, so a set of them
 * travels as one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SnareECont_Assemble")]
  public class SnareECont_Assemble : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Never null and cannot be replaced; decoding appends here.
    /// </summary>
    private readonly List<SnareECont> _snareEContList = new List<SnareECont>();
    [ProtoMember(1, Name="snareEContList", DataFormat = DataFormat.Default)]
    public List<SnareECont> snareEContList
    {
      get { return _snareEContList; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
