/*
 * Defines a protobuf-net message whose one declared field, number 1, is a repeated list of
 * SkillAdditionECont messages. An extension object holds fields that have no declared member.
 */
namespace CusProtobuf
{
    using scg = global::System.Collections.Generic;
    using proto = ProtoBuf;
    
    [global::System.Serializable]
    [proto::ProtoContract(Name = @"SkillAdditionECont_Assemble")]
    public class SkillAdditionECont_Assemble : proto::IExtensible
    {
        /// <summary>
        /// Readonly and created with the object, so the list is never null and always the same
        /// instance. With no setter, callers add or clear items through the getter.
        /// </summary>
        private readonly scg::List<CusProtobuf.SkillAdditionECont> _skillAdditionEContList = new scg::List<CusProtobuf.SkillAdditionECont>();
        [proto::ProtoMember(1, Name=@"skillAdditionEContList", DataFormat = proto::DataFormat.Default)]
        public scg::List<CusProtobuf.SkillAdditionECont> skillAdditionEContList
        {
          get { return _skillAdditionEContList; }
        } 
        
        private proto::IExtension extensionObject;
        public SkillAdditionECont_Assemble() {}
        
        /// <summary>
        /// Creates the extension store only when createIfMissing is true; otherwise the field may
        /// stay null.
        /// </summary>
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
        { return proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
