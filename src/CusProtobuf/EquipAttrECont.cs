/*
 * Holds one equipment attribute record as a protobuf message that protobuf-net reads and writes
 * through the ProtoMember-tagged properties, each of which wraps a private backing field. Required
 * members are always present. Optional members keep a nullable backing field and expose a
 * Specified flag plus ShouldSerialize and Reset methods, so the serializer can tell an absent
 * value from an empty string or a zero. Wire fields with no matching member are kept in the
 * extension object, so they survive a read followed by a write.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace CusProtobuf
{
    /// <summary>
    /// The contract name and each ProtoMember number fix the wire layout. Renumbering or reusing a
    /// tag makes data encoded earlier decode into the wrong property.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipAttrECont")]
    public class EquipAttrECont : IExtensible
    {
        private uint _id;

        /// <summary>
        /// Required uint members have plain backing fields, so they read 0 until set and are always
        /// written. TwosComplement on a uint encodes it as an ordinary varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id { get { return _id; } set { _id = value; } }

        private uint _order;

        [ProtoMember(2, IsRequired = true, Name = @"order", DataFormat = DataFormat.TwosComplement)]
        public uint order { get { return _order; } set { _order = value; } }

        private string _str;

        /// <summary>
        /// The getter turns a missing value into an empty string, so callers never get null. The
        /// backing field stays null, though, so the member still counts as absent and is not
        /// written.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"str", DataFormat = DataFormat.Default)]
        public string str { get { return _str ?? ""; } set { _str = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool strSpecified { get { return _str != null; } set { bool useValue = (value == (_str == null)); if (useValue) _str = value ? str : null; } }
        /// <summary>
        /// protobuf-net looks up ShouldSerialize{Name} by reflection and skips the member when it
        /// returns false. It calls Reset{Name} to clear the member, which is why both can stay
        /// private.
        /// </summary>
        private bool ShouldSerializestr() { return strSpecified; }
        private void Resetstr() { strSpecified = false; }

        private uint _strMax;

        [ProtoMember(4, IsRequired = true, Name = @"strMax", DataFormat = DataFormat.TwosComplement)]
        public uint strMax { get { return _strMax; } set { _strMax = value; } }

        private string _k_baseAttr_1;

        /// <summary>
        /// Unlike the optional strings, this required string has no empty-string fallback. Its
        /// getter returns null until a value is assigned or decoded.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"k_baseAttr_1", DataFormat = DataFormat.Default)]
        public string k_baseAttr_1 { get { return _k_baseAttr_1; } set { _k_baseAttr_1 = value; } }

        private string _k_baseAttr_2;

        /// <summary>
        /// Uses the same optional pattern as str: it reads empty when absent, and
        /// k_baseAttr_2Specified tracks whether it is present.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"k_baseAttr_2", DataFormat = DataFormat.Default)]
        public string k_baseAttr_2 { get { return _k_baseAttr_2 ?? ""; } set { _k_baseAttr_2 = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool k_baseAttr_2Specified { get { return _k_baseAttr_2 != null; } set { bool useValue = (value == (_k_baseAttr_2 == null)); if (useValue) _k_baseAttr_2 = value ? k_baseAttr_2 : null; } }
        private bool ShouldSerializek_baseAttr_2() { return k_baseAttr_2Specified; }
        private void Resetk_baseAttr_2() { k_baseAttr_2Specified = false; }

        private string _k_baseAttr_3;

        [ProtoMember(7, IsRequired = false, Name = @"k_baseAttr_3", DataFormat = DataFormat.Default)]
        public string k_baseAttr_3 { get { return _k_baseAttr_3 ?? ""; } set { _k_baseAttr_3 = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool k_baseAttr_3Specified { get { return _k_baseAttr_3 != null; } set { bool useValue = (value == (_k_baseAttr_3 == null)); if (useValue) _k_baseAttr_3 = value ? k_baseAttr_3 : null; } }
        private bool ShouldSerializek_baseAttr_3() { return k_baseAttr_3Specified; }
        private void Resetk_baseAttr_3() { k_baseAttr_3Specified = false; }

        private string _k_rareAttr;

        [ProtoMember(8, IsRequired = false, Name = @"k_rareAttr", DataFormat = DataFormat.Default)]
        public string k_rareAttr { get { return _k_rareAttr ?? ""; } set { _k_rareAttr = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool k_rareAttrSpecified { get { return _k_rareAttr != null; } set { bool useValue = (value == (_k_rareAttr == null)); if (useValue) _k_rareAttr = value ? k_rareAttr : null; } }
        private bool ShouldSerializek_rareAttr() { return k_rareAttrSpecified; }
        private void Resetk_rareAttr() { k_rareAttrSpecified = false; }

        private uint _v_baseAttr_1;

        [ProtoMember(9, IsRequired = true, Name = @"v_baseAttr_1", DataFormat = DataFormat.TwosComplement)]
        public uint v_baseAttr_1 { get { return _v_baseAttr_1; } set { _v_baseAttr_1 = value; } }

        /// <summary>
        /// Optional numbers use uint? so that "absent" differs from 0. The getter returns 0 when
        /// the field is null, but assigning 0 explicitly makes v_baseAttr_2Specified true, and that
        /// 0 is then written.
        /// </summary>
        private uint? _v_baseAttr_2;

        [ProtoMember(10, IsRequired = false, Name = @"v_baseAttr_2", DataFormat = DataFormat.TwosComplement)]
        public uint v_baseAttr_2 { get { return _v_baseAttr_2 ?? default(uint); } set { _v_baseAttr_2 = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool v_baseAttr_2Specified { get { return _v_baseAttr_2 != null; } set { bool useValue = (value == (_v_baseAttr_2 == null)); if (useValue) _v_baseAttr_2 = value ? v_baseAttr_2 : (uint?)null; } }
        private bool ShouldSerializev_baseAttr_2() { return v_baseAttr_2Specified; }
        private void Resetv_baseAttr_2() { v_baseAttr_2Specified = false; }

        private uint? _v_baseAttr_3;

        [ProtoMember(11, IsRequired = false, Name = @"v_baseAttr_3", DataFormat = DataFormat.TwosComplement)]
        public uint v_baseAttr_3 { get { return _v_baseAttr_3 ?? default(uint); } set { _v_baseAttr_3 = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool v_baseAttr_3Specified { get { return _v_baseAttr_3 != null; } set { bool useValue = (value == (_v_baseAttr_3 == null)); if (useValue) _v_baseAttr_3 = value ? v_baseAttr_3 : (uint?)null; } }
        private bool ShouldSerializev_baseAttr_3() { return v_baseAttr_3Specified; }
        private void Resetv_baseAttr_3() { v_baseAttr_3Specified = false; }

        private uint? _v_rareAttr;

        [ProtoMember(12, IsRequired = false, Name = @"v_rareAttr", DataFormat = DataFormat.TwosComplement)]
        public uint v_rareAttr { get { return _v_rareAttr ?? default(uint); } set { _v_rareAttr = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool v_rareAttrSpecified { get { return _v_rareAttr != null; } set { bool useValue = (value == (_v_rareAttr == null)); if (useValue) _v_rareAttr = value ? v_rareAttr : (uint?)null; } }
        private bool ShouldSerializev_rareAttr() { return v_rareAttrSpecified; }
        private void Resetv_rareAttr() { v_rareAttrSpecified = false; }

        private uint? _v_rareAttrMax;

        /// <summary>
        /// This class does not check v_rareAttr against v_rareAttrMax, str against strMax, or
        /// dynamicScore against dynamicScoreMax. Any such limit must be enforced by the code that
        /// fills these members.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"v_rareAttrMax", DataFormat = DataFormat.TwosComplement)]
        public uint v_rareAttrMax { get { return _v_rareAttrMax ?? default(uint); } set { _v_rareAttrMax = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool v_rareAttrMaxSpecified { get { return _v_rareAttrMax != null; } set { bool useValue = (value == (_v_rareAttrMax == null)); if (useValue) _v_rareAttrMax = value ? v_rareAttrMax : (uint?)null; } }
        private bool ShouldSerializev_rareAttrMax() { return v_rareAttrMaxSpecified; }
        private void Resetv_rareAttrMax() { v_rareAttrMaxSpecified = false; }

        private uint _star;

        [ProtoMember(14, IsRequired = true, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        public uint star { get { return _star; } set { _star = value; } }

        private string _starAttr;

        [ProtoMember(15, IsRequired = false, Name = @"starAttr", DataFormat = DataFormat.Default)]
        public string starAttr { get { return _starAttr ?? ""; } set { _starAttr = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool starAttrSpecified { get { return _starAttr != null; } set { bool useValue = (value == (_starAttr == null)); if (useValue) _starAttr = value ? starAttr : null; } }
        private bool ShouldSerializestarAttr() { return starAttrSpecified; }
        private void ResetstarAttr() { starAttrSpecified = false; }

        private string _unstarAttr;

        [ProtoMember(16, IsRequired = false, Name = @"unstarAttr", DataFormat = DataFormat.Default)]
        public string unstarAttr { get { return _unstarAttr ?? ""; } set { _unstarAttr = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool unstarAttrSpecified { get { return _unstarAttr != null; } set { bool useValue = (value == (_unstarAttr == null)); if (useValue) _unstarAttr = value ? unstarAttr : null; } }
        private bool ShouldSerializeunstarAttr() { return unstarAttrSpecified; }
        private void ResetunstarAttr() { unstarAttrSpecified = false; }

        private string _pinkAttr;

        [ProtoMember(17, IsRequired = false, Name = @"pinkAttr", DataFormat = DataFormat.Default)]
        public string pinkAttr { get { return _pinkAttr ?? ""; } set { _pinkAttr = value; } }

        [System.Xml.Serialization.XmlIgnore]
        [Browsable(false)]
        public bool pinkAttrSpecified { get { return _pinkAttr != null; } set { bool useValue = (value == (_pinkAttr == null)); if (useValue) _pinkAttr = value ? pinkAttr : null; } }
        private bool ShouldSerializepinkAttr() { return pinkAttrSpecified; }
        private void ResetpinkAttr() { pinkAttrSpecified = false; }

        private uint _gemTpye;

        [ProtoMember(18, IsRequired = true, Name = @"gemTpye", DataFormat = DataFormat.TwosComplement)]
        public uint gemTpye { get { return _gemTpye; } set { _gemTpye = value; } }

        private uint _score;

        [ProtoMember(19, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public uint score { get { return _score; } set { _score = value; } }

        private uint _dynamicScore;

        [ProtoMember(20, IsRequired = true, Name = @"dynamicScore", DataFormat = DataFormat.TwosComplement)]
        public uint dynamicScore { get { return _dynamicScore; } set { _dynamicScore = value; } }

        private uint _dynamicScoreMax;

        [ProtoMember(21, IsRequired = true, Name = @"dynamicScoreMax", DataFormat = DataFormat.TwosComplement)]
        public uint dynamicScoreMax { get { return _dynamicScoreMax; } set { _dynamicScoreMax = value; } }

        /// <summary>
        /// Stays null until unknown wire fields need storing. Replacing or clearing it drops those
        /// fields the next time the object is written.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so the method is reached only through IExtensible.
        /// Extensible.GetExtensionObject creates the store through the ref argument when
        /// createIfMissing is true; otherwise it returns whatever is already there, which may be
        /// null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
