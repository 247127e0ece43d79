/*
 * Defines protobuf-net message contracts for activity rows. ActivityECont carries one required id
 * and two optional strings, and ActivityECont_Assemble wraps a list of them as repeated field 1.
 * An optional string keeps null in its backing field to mean absent, while its public getter
 * substitutes an empty string. Presence is therefore read through the Specified flag, and the
 * serializer honours it through the ShouldSerialize and Reset methods it looks up by name. Both
 * classes keep an extension object that holds fields not declared in the contract.
 */
namespace CusProtobuf {
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"ActivityECont")]
    public class ActivityECont : ProtoBuf.IExtensible
    {
        private uint _activityId;
        /// <summary>
        /// Required, so the serializer writes field 1 even when the value is 0. TwosComplement
        /// encodes it as a plain varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }
        private string _openDay;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"openDay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string openDay
        {
            get { return _openDay ?? ""; }
            set { _openDay = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool openDaySpecified {
            get { return _openDay != null; }
            // Changes state only when the request differs from current presence. Setting true on a
            // null field stores the getter's empty string, so the field becomes present and is
            // written as an empty string. Setting false drops the value to null.
            set { if (value == (_openDay == null)) _openDay = value ? this.openDay : (string)null; }
        }
        private bool ShouldSerializeopenDay() { return openDaySpecified; }
        private void ResetopenDay() { openDaySpecified = false; }

        private string _openPeriod;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"openPeriod", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string openPeriod
        {
            get { return _openPeriod ?? ""; }
            set { _openPeriod = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool openPeriodSpecified {
            get { return _openPeriod != null; }
            set { if (value == (_openPeriod == null)) _openPeriod = value ? this.openPeriod : (string)null; }
        }

        private bool ShouldSerializeopenPeriod() { return openPeriodSpecified; }
        private void ResetopenPeriod() { openPeriodSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    


    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityECont_Assemble")]
    public class ActivityECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once and never replaced, so deserialization adds decoded entries
        /// into it. An empty list writes nothing for field 1.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;        private readonly global::System.Collections.Generic.List<ActivityECont> _activityEContList = new global::System.Collections.Generic.List<ActivityECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"activityEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityECont> activityEContList
        {
            get { return _activityEContList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
