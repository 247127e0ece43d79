/*
 * Defines the protobuf-net contract for angel reward type rows and their list wrapper.
 * AngelRewardTypeECont has a required id and four optional uint fields, each kept as a nullable
 * backing value whose null means absent. Getters return 0 when absent, the Specified flags expose
 * presence, and the ShouldSerialize methods let the serializer omit absent fields.
 * AngelRewardTypeECont_Assemble carries the rows as repeated field 1.
 */
namespace CusProtobuf {
    [System.Serializable, ProtoBuf.ProtoContract(Name=@"AngelRewardTypeECont")]
    public class AngelRewardTypeECont : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required id in field 1: always written, with no presence flag.
        /// </summary>
        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint? _titleText1;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"titleText1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint titleText1
        {
            // titleText1 reads 0 both when unset and when set to 0; use titleText1Specified to
            // tell them apart.
            get { return _titleText1 ?? default(uint); }
            set { _titleText1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleText1Specified {
            get { return _titleText1 != null; }
            // For example, on a new instance titleText1Specified = true stores 0, and field 2 will
            // then be written as zero. Setting it false afterwards restores null.
            set { if (value == (_titleText1 == null)) _titleText1 = value ? this.titleText1 : (uint?)null; }
        }
        private bool ShouldSerializetitleText1() { return titleText1Specified; }
        private void ResettitleText1() { titleText1Specified = false; }

        private uint? _titleText2;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"titleText2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint titleText2
        {
            get { return _titleText2 ?? default(uint); }
            set { _titleText2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleText2Specified {
            get { return _titleText2 != null; }
            set { if (value == (_titleText2 == null)) _titleText2 = value ? this.titleText2 : (uint?)null; }
        }
        private bool ShouldSerializetitleText2() { return titleText2Specified; }
        private void ResettitleText2() { titleText2Specified = false; }

        /// <summary>
        /// Field 4. An explicit assignment always makes it present, independent of the two title
        /// fields.
        /// </summary>
        private uint? _poke;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"poke", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint poke
        {
            get { return _poke ?? default(uint); }
            set { _poke = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pokeSpecified {
            get { return _poke != null; }
            set { if (value == (_poke == null)) _poke = value ? this.poke : (uint?)null; }
        }
        private bool ShouldSerializepoke() { return pokeSpecified; }
        private void Resetpoke() { pokeSpecified = false; }

        /// <summary>
        /// Field 5. Each of the four optional uints is independent, so any subset may be present.
        /// </summary>
        private uint? _pokeText;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"pokeText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint pokeText
        {
            get { return _pokeText ?? default(uint); }
            set { _pokeText = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pokeTextSpecified {
            get { return _pokeText != null; }
            set { if (value == (_pokeText == null)) _pokeText = value ? this.pokeText : (uint?)null; }
        }
        /// <summary>
        /// Skips field 5 when pokeText was never set or was reset.
        /// </summary>
        private bool ShouldSerializepokeText() { return pokeTextSpecified; }
        private void ResetpokeText() { pokeTextSpecified = false; }

        /// <summary>
        /// Stores unknown fields from incoming data so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AngelRewardTypeECont_Assemble")]
    public class AngelRewardTypeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Created once per wrapper and exposed without a setter, so callers fill it in place; an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AngelRewardTypeECont> _angelRewardTypeEContList = new global::System.Collections.Generic.List<AngelRewardTypeECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"angelRewardTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AngelRewardTypeECont> angelRewardTypeEContList
        {
            get { return _angelRewardTypeEContList; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
