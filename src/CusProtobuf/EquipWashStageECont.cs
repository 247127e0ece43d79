/*
 * Holds one wire-format message made of three required unsigned integers (fields 1 to 3) and
 * fifteen optional strings (fields 4 to 18): range, then seven k_attr_/v_attr_ pairs. Each
 * optional string keeps null in its backing field to mean "absent". Its getter turns that into an
 * empty string, and its Specified property reports and changes presence. The ShouldSerialize and
 * Reset methods let the serializer skip or clear the field by name convention. Fields the contract
 * does not know are kept in the extension object, so a read-then-write round trip does not drop
 * them.
 */
using System;
using ProtoBuf;
namespace CusProtobuf
{
    /// <summary>
    /// Serializable also allows .NET binary serialization. The ProtoContract name fixes the message
    /// name as written, separate from the namespace.
    /// </summary>
    [Serializable, ProtoContract(Name = @"EquipWashStageECont")]
    public class EquipWashStageECont : IExtensible
    {
        /// <summary>
        /// The serializer needs this parameterless constructor to create an empty instance before
        /// it fills fields from the wire. All strings then start as null, so they are absent, and
        /// all integers start at 0.
        /// </summary>
        public EquipWashStageECont() {}
        
        /// <summary>
        /// Plain backing field with no presence flag: an unset id and an id set to 0 look the same.
        /// </summary>
        private uint _id;
        /// <summary>
        /// IsRequired makes the value be written even when it is 0. TwosComplement writes it as a
        /// plain varint, so 5 takes one byte and 300 takes two.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Same rules as id: always written and varint-encoded, so a 0 stage is still sent.
        /// </summary>
        private uint _stage;
        [ProtoMember(2, IsRequired = true, Name = @"stage", DataFormat = DataFormat.TwosComplement)]
        public uint stage
        {
            get { return _stage; }
            set { _stage = value; }
        }
        /// <summary>
        /// Same rules as id and stage; part is the last of the three required fields.
        /// </summary>
        private uint _part;
        [ProtoMember(3, IsRequired = true, Name = @"part", DataFormat = DataFormat.TwosComplement)]
        public uint part
        {
            get { return _part; }
            set { _part = value; }
        }
        /// <summary>
        /// The null/non-null state of this field is the only record of presence. Any non-null value
        /// counts as present, including "".
        /// </summary>
        private string _range;
        /// <summary>
        /// Optional string written as a length-prefixed UTF-8 field 4, and only when
        /// ShouldSerializerange returns true.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"range", DataFormat = DataFormat.Default)]
        public string range
        {
            // Never returns null. An absent range reads as "", so callers must check
            // rangeSpecified to tell absent from empty.
            get { return _range ?? string.Empty; }
            // Assigning null makes the field absent. Assigning "" makes it present, and it is then
            // written as a zero-length string.
            set { _range = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) hide this presence flag from XmlSerializer and property
        /// grids, so only the value itself shows there.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool rangeSpecified
        {
            // Presence is derived from the backing field rather than stored, so it cannot drift
            // out of step with the value.
            get { return _range != null; }
            set
            {
                // This runs only when the requested state differs from the current one. Example:
                // with _range null, setting true gives true == true, so _range becomes range,
                // which is "", and the field turns present and empty. With _range "abc", setting
                // false clears it to null. Setting true on "abc" leaves "abc" unchanged.
                if (value == (_range == null))
                    _range = value ? range : null;
            }
        }
        /// <summary>
        /// The serializer calls this by its name pattern to decide whether to write field 4. An
        /// absent range is left off the wire entirely.
        /// </summary>
        private bool ShouldSerializerange() { return rangeSpecified; }
        /// <summary>
        /// Called by name to clear the field. Setting the flag to false nulls the backing field,
        /// which makes it absent again.
        /// </summary>
        private void Resetrange() { rangeSpecified = false; }
        
        /// <summary>
        /// The fourteen k_attr_/v_attr_ strings repeat the range pattern exactly. Each k_attr_N
        /// takes an odd field number and each v_attr_N the following even one, from 5 and 6 up to
        /// 17 and 18.
        /// </summary>
        private string _k_attr_1;
        /// <summary>
        /// Field 5, the first k_attr_ slot. Like all the optional strings, it is written only when
        /// its backing field is non-null.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"k_attr_1", DataFormat = DataFormat.Default)]
        public string k_attr_1
        {
            get { return _k_attr_1 ?? string.Empty; }
            set { _k_attr_1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_1Specified
        {
            get { return _k_attr_1 != null; }
            set
            {
                // As with range, switching to true on a null field stores "", and switching to
                // false discards whatever value was held.
                if (value == (_k_attr_1 == null))
                    _k_attr_1 = value ? k_attr_1 : null;
            }
        }
        private bool ShouldSerializek_attr_1() { return k_attr_1Specified; }
        private void Resetk_attr_1() { k_attr_1Specified = false; }
        
        private string _v_attr_1;
        [ProtoMember(6, IsRequired = false, Name = @"v_attr_1", DataFormat = DataFormat.Default)]
        public string v_attr_1
        {
            get { return _v_attr_1 ?? string.Empty; }
            set { _v_attr_1 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_1Specified
        {
            get { return _v_attr_1 != null; }
            set
            {
                if (value == (_v_attr_1 == null))
                    _v_attr_1 = value ? v_attr_1 : null;
            }
        }
        private bool ShouldSerializev_attr_1() { return v_attr_1Specified; }
        private void Resetv_attr_1() { v_attr_1Specified = false; }
        
        private string _k_attr_2;
        [ProtoMember(7, IsRequired = false, Name = @"k_attr_2", DataFormat = DataFormat.Default)]
        public string k_attr_2
        {
            get { return _k_attr_2 ?? string.Empty; }
            set { _k_attr_2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_2Specified
        {
            get { return _k_attr_2 != null; }
            set
            {
                if (value == (_k_attr_2 == null))
                    _k_attr_2 = value ? k_attr_2 : null;
            }
        }
        private bool ShouldSerializek_attr_2() { return k_attr_2Specified; }
        private void Resetk_attr_2() { k_attr_2Specified = false; }
        
        /// <summary>
        /// Field 8. Each pair is independent: a present k_attr_2 does not require v_attr_2 to be
        /// present, and the reverse also holds.
        /// </summary>
        private string _v_attr_2;
        [ProtoMember(8, IsRequired = false, Name = @"v_attr_2", DataFormat = DataFormat.Default)]
        public string v_attr_2
        {
            get { return _v_attr_2 ?? string.Empty; }
            set { _v_attr_2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_2Specified
        {
            get { return _v_attr_2 != null; }
            set
            {
                if (value == (_v_attr_2 == null))
                    _v_attr_2 = value ? v_attr_2 : null;
            }
        }
        private bool ShouldSerializev_attr_2() { return v_attr_2Specified; }
        private void Resetv_attr_2() { v_attr_2Specified = false; }
        
        private string _k_attr_3;
        [ProtoMember(9, IsRequired = false, Name = @"k_attr_3", DataFormat = DataFormat.Default)]
        public string k_attr_3
        {
            get { return _k_attr_3 ?? string.Empty; }
            set { _k_attr_3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_3Specified
        {
            get { return _k_attr_3 != null; }
            set
            {
                if (value == (_k_attr_3 == null))
                    _k_attr_3 = value ? k_attr_3 : null;
            }
        }
        private bool ShouldSerializek_attr_3() { return k_attr_3Specified; }
        private void Resetk_attr_3() { k_attr_3Specified = false; }
        
        private string _v_attr_3;
        [ProtoMember(10, IsRequired = false, Name = @"v_attr_3", DataFormat = DataFormat.Default)]
        public string v_attr_3
        {
            get { return _v_attr_3 ?? string.Empty; }
            set { _v_attr_3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_3Specified
        {
            get { return _v_attr_3 != null; }
            set
            {
                if (value == (_v_attr_3 == null))
                    _v_attr_3 = value ? v_attr_3 : null;
            }
        }
        private bool ShouldSerializev_attr_3() { return v_attr_3Specified; }
        private void Resetv_attr_3() { v_attr_3Specified = false; }
        
        private string _k_attr_4;
        [ProtoMember(11, IsRequired = false, Name = @"k_attr_4", DataFormat = DataFormat.Default)]
        public string k_attr_4
        {
            get { return _k_attr_4 ?? string.Empty; }
            set { _k_attr_4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_4Specified
        {
            get { return _k_attr_4 != null; }
            set
            {
                if (value == (_k_attr_4 == null))
                    _k_attr_4 = value ? k_attr_4 : null;
            }
        }
        private bool ShouldSerializek_attr_4() { return k_attr_4Specified; }
        private void Resetk_attr_4() { k_attr_4Specified = false; }
        
        /// <summary>
        /// Field 12. A value set to "" here is still sent, unlike a value left null.
        /// </summary>
        private string _v_attr_4;
        [ProtoMember(12, IsRequired = false, Name = @"v_attr_4", DataFormat = DataFormat.Default)]
        public string v_attr_4
        {
            get { return _v_attr_4 ?? string.Empty; }
            set { _v_attr_4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_4Specified
        {
            get { return _v_attr_4 != null; }
            set
            {
                if (value == (_v_attr_4 == null))
                    _v_attr_4 = value ? v_attr_4 : null;
            }
        }
        private bool ShouldSerializev_attr_4() { return v_attr_4Specified; }
        private void Resetv_attr_4() { v_attr_4Specified = false; }
        
        private string _k_attr_5;
        [ProtoMember(13, IsRequired = false, Name = @"k_attr_5", DataFormat = DataFormat.Default)]
        public string k_attr_5
        {
            get { return _k_attr_5 ?? string.Empty; }
            set { _k_attr_5 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_5Specified
        {
            get { return _k_attr_5 != null; }
            set
            {
                if (value == (_k_attr_5 == null))
                    _k_attr_5 = value ? k_attr_5 : null;
            }
        }
        private bool ShouldSerializek_attr_5() { return k_attr_5Specified; }
        private void Resetk_attr_5() { k_attr_5Specified = false; }
        
        private string _v_attr_5;
        [ProtoMember(14, IsRequired = false, Name = @"v_attr_5", DataFormat = DataFormat.Default)]
        public string v_attr_5
        {
            get { return _v_attr_5 ?? string.Empty; }
            set { _v_attr_5 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_5Specified
        {
            get { return _v_attr_5 != null; }
            set
            {
                if (value == (_v_attr_5 == null))
                    _v_attr_5 = value ? v_attr_5 : null;
            }
        }
        private bool ShouldSerializev_attr_5() { return v_attr_5Specified; }
        private void Resetv_attr_5() { v_attr_5Specified = false; }
        
        private string _k_attr_6;
        [ProtoMember(15, IsRequired = false, Name = @"k_attr_6", DataFormat = DataFormat.Default)]
        public string k_attr_6
        {
            get { return _k_attr_6 ?? string.Empty; }
            set { _k_attr_6 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_6Specified
        {
            get { return _k_attr_6 != null; }
            set
            {
                if (value == (_k_attr_6 == null))
                    _k_attr_6 = value ? k_attr_6 : null;
            }
        }
        private bool ShouldSerializek_attr_6() { return k_attr_6Specified; }
        private void Resetk_attr_6() { k_attr_6Specified = false; }
        
        private string _v_attr_6;
        [ProtoMember(16, IsRequired = false, Name = @"v_attr_6", DataFormat = DataFormat.Default)]
        public string v_attr_6
        {
            get { return _v_attr_6 ?? string.Empty; }
            set { _v_attr_6 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_6Specified
        {
            get { return _v_attr_6 != null; }
            set
            {
                if (value == (_v_attr_6 == null))
                    _v_attr_6 = value ? v_attr_6 : null;
            }
        }
        private bool ShouldSerializev_attr_6() { return v_attr_6Specified; }
        private void Resetv_attr_6() { v_attr_6Specified = false; }
        
        /// <summary>
        /// Field 17, the last k_attr_ slot.
        /// </summary>
        private string _k_attr_7;
        [ProtoMember(17, IsRequired = false, Name = @"k_attr_7", DataFormat = DataFormat.Default)]
        public string k_attr_7
        {
            get { return _k_attr_7 ?? string.Empty; }
            set { _k_attr_7 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_7Specified
        {
            get { return _k_attr_7 != null; }
            set
            {
                if (value == (_k_attr_7 == null))
                    _k_attr_7 = value ? k_attr_7 : null;
            }
        }
        private bool ShouldSerializek_attr_7() { return k_attr_7Specified; }
        private void Resetk_attr_7() { k_attr_7Specified = false; }
        
        /// <summary>
        /// Field 18 is the highest number in use, so every number from 1 to 18 is taken by this
        /// contract.
        /// </summary>
        private string _v_attr_7;
        [ProtoMember(18, IsRequired = false, Name = @"v_attr_7", DataFormat = DataFormat.Default)]
        public string v_attr_7
        {
            get { return _v_attr_7 ?? string.Empty; }
            set { _v_attr_7 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_7Specified
        {
            get { return _v_attr_7 != null; }
            set
            {
                if (value == (_v_attr_7 == null))
                    _v_attr_7 = value ? v_attr_7 : null;
            }
        }
        private bool ShouldSerializev_attr_7() { return v_attr_7Specified; }
        private void Resetv_attr_7() { v_attr_7Specified = false; }
        /// <summary>
        /// Starts null and is filled only when the serializer asks for it. It then holds the raw
        /// data of any field numbers this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation: callers reach it only through IExtensible.
        /// Extensible.GetExtensionObject creates the store on first need when createIfMissing is
        /// true and returns the existing one otherwise.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
