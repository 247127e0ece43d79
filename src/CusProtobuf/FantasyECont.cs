/*
 * Defines a protobuf-net message with a required unsigned id at tag 1, an optional string fx at
 * tag 2, and a holder for unknown fields. fx records absence by staying null, which fxSpecified
 * and the ShouldSerialize/Reset pair expose to serializers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;


namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"FantasyECont")]
    public class FantasyECont : global::ProtoBuf.IExtensible
    {
        private uint _id;
        private string _fx;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fx", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string fx
        {
            get { return _fx ?? string.Empty; }
            set { _fx = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fxSpecified
        {
            get { return _fx != null; }
            // Acts only when the requested state differs from the current one. Setting true on an
            // absent fx stores "" so it becomes present; setting false drops it back to null.
            set { if (value == (_fx == null)) _fx = value ? this.fx : (string)null; }
        }
        private bool ShouldSerializefx() { return fxSpecified; }
        private void Resetfx() { fxSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
