/*
 * Declares a protobuf-net message contract with no declared fields; its only state is an extension
 * object that holds any fields read from the wire.
 */
namespace CusProtobuf
{
    using scg = global::System.Collections.Generic;
    using proto = ProtoBuf;
    
    [global::System.Serializable]
    [proto::ProtoContract(Name = @"SkillAdditionECont")]
    public class SkillAdditionECont : proto::IExtensible
    {
        private proto::IExtension extensionObject;
        public SkillAdditionECont() {}
        
        /// <summary>
        /// Uses the ref field so the extension store is created only when createIfMissing is true.
        /// </summary>
        proto::IExtension proto::IExtensible.GetExtensionObject(bool createIfMissing)
        { return proto::Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
