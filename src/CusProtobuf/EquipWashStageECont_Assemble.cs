/*
 * Wraps a repeated field 1 of EquipWashStageECont messages, so a whole set can travel as one
 * message.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name = @"EquipWashStageECont_Assemble")]
    public class EquipWashStageECont_Assemble : IExtensible
    {
        /// <summary>
        /// Read-only with a getter only: deserializing appends into this same list instead of
        /// replacing it.
        /// </summary>
        private readonly List<EquipWashStageECont> _equipWashStageEContList = new List<EquipWashStageECont>();
        [ProtoMember(1, Name = @"equipWashStageEContList", DataFormat = DataFormat.Default)]
        public List<EquipWashStageECont> equipWashStageEContList
        {
            get { return _equipWashStageEContList; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
