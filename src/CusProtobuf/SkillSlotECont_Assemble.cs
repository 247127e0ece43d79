/*
 * Protobuf wrapper message that carries a list of SkillSlotECont entries as repeated field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
  [Serializable]
  [ProtoContract(Name="SkillSlotECont_Assemble")]
  public class SkillSlotECont_Assemble : IExtensible
  {
    private IExtension extensionObject;
    /// <summary>
    /// Read-only and built with the object, so it is never null; decoding appends into it, and
    /// callers change its items rather than replace it.
    /// </summary>
    private readonly List<SkillSlotECont> _skillSlotEContList = new List<SkillSlotECont>();
    [ProtoMember(1, Name="skillSlotEContList", DataFormat = DataFormat.Default)]
    public List<SkillSlotECont> skillSlotEContList
    {
      get { return _skillSlotEContList; }
    }

    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
}
