/*
 * Declares EvolutionInfoRsp, a protobuf-net message of three optional integers: evolutionId, stage
 * and status at tags 1 to 3. Each has a nullable backing field, a property that reads 0 when
 * unset, a Specified flag for presence, and ShouldSerialize and Reset methods found by name. Only
 * assigned fields are encoded, so a fresh instance encodes to an empty payload.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EvolutionInfoRsp")]
    public class EvolutionInfoRsp : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Null marks tag 1 as absent. Assigning evolutionId, even 0, makes it present.
        /// </summary>
        private int? _evolutionId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"evolutionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evolutionId
        {
            // A missing field and a received 0 both read as 0 here. evolutionIdSpecified tells
            // them apart.
            get { return _evolutionId ?? default(int); }
            set { _evolutionId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool evolutionIdSpecified
        {
          get { return _evolutionId != null; }
          set
          {
            // Changes state only on a mismatch. True on a null field stores 0 through the getter,
            // and false on a set field clears it. Any other call does nothing.
            bool hasValue = value == (_evolutionId == null);
            if (hasValue)
                _evolutionId = value
                    ? this.evolutionId
                    : (int?)null;
          }
        }
        /// <summary>
        /// Lets protobuf-net omit tag 1 when evolutionId was never set.
        /// </summary>
        private bool ShouldSerializeevolutionId() { return evolutionIdSpecified; }
        private void ResetevolutionId() { evolutionIdSpecified = false; }
    
        private int? _stage;
        /// <summary>
        /// stage and status repeat the same pattern at tags 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stage
        {
            get { return _stage ?? default(int); }
            set { _stage = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool stageSpecified
        {
          get { return _stage != null; }
          set
          {
            bool hasValue = value == (_stage == null);
            if (hasValue)
                _stage = value
                    ? this.stage
                    : (int?)null;
          }
        }
        private bool ShouldSerializestage() { return stageSpecified; }
        private void Resetstage() { stageSpecified = false; }
    
        private int? _status;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int status
        {
            get { return _status ?? default(int); }
            set { _status = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool statusSpecified
        {
          get { return _status != null; }
          set
          {
            bool hasValue = value == (_status == null);
            if (hasValue)
                _status = value
                    ? this.status
                    : (int?)null;
          }
        }
        private bool ShouldSerializestatus() { return statusSpecified; }
        private void Resetstatus() { statusSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
