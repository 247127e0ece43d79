/*
 * Wraps a repeated field of TargetECont messages under tag 1. The list exists from construction
 * and has no setter, so deserialization adds into it, appending when an instance is reused.
 */
using ProtoBuf;
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace CusProtobuf
{
  [global::System.Serializable, ProtoContract(Name=@"TargetECont_Assemble")]
  public class TargetECont_Assemble : IExtensible
  {
    public TargetECont_Assemble() {}
    
    private readonly List<TargetECont> _targetEContList = new List<TargetECont>();
    [ProtoMember(1, Name=@"targetEContList", DataFormat = DataFormat.Default)]
    public List<TargetECont> targetEContList
    {
      get { return _targetEContList; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
