/*
 * Wraps any number of SynthesisECont messages as repeated tag 1. The list is created once and has
 * no setter, so protobuf-net fills it by adding entries. Deserializing into an existing instance
 * therefore appends to what is already there.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, ProtoContract(Name=@"SynthesisECont_Assemble")]
  public class SynthesisECont_Assemble : IExtensible
  {
    public SynthesisECont_Assemble() {}
    
    private readonly List<SynthesisECont> _synthesisEContList = new List<SynthesisECont>();
    [ProtoMember(1, Name=@"synthesisEContList", DataFormat = DataFormat.Default)]
    public List<SynthesisECont> synthesisEContList
    {
      get { return _synthesisEContList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
