/*
 * Defines two protobuf-net message contracts. The first is an entry with required fields 1 to 3
 * and optional numeric fields 4 to 8. The second is a container whose single repeated field 1
 * holds a list of entries. Required values live in plain fields, while each optional value lives
 * in a nullable backing field so that an absent field can be told apart from one set to zero. A
 * Specified property exposes that presence, and the private ShouldSerialize and Reset methods,
 * matched by protobuf-net through naming convention, decide whether the field is written and clear
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"RedpackTargetECont")]
    public class RedpackTargetECont : IExtensible
    {
        /// <summary>
        /// Required fields have no nullable backing, so a new instance holds 0 here and null in
        /// _desc until a value is assigned or read from the wire.
        /// </summary>
        private uint _id;
        private string _desc;
        private uint _type;
        /// <summary>
        /// Null means field 4 was absent when read or was never set; the arg1 getter hides this by
        /// returning 0.
        /// </summary>
        private uint? _arg1;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Any assignment, zero included, stores a non-null value and so marks field 4 as present
        /// for the next write.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"arg1", DataFormat = DataFormat.TwosComplement)]
        public uint arg1
        {
            get { return _arg1 ?? default(uint); }
            set { _arg1 = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool arg1Specified
        {
            get { return _arg1 != null; }
            set
            {
                // useValue is true only when the request flips presence: true while null, or false
                // while set. Example: with _arg1 null, setting true stores arg1, which reads 0
                // through the getter, so the field becomes present with 0. Setting false then
                // returns it to null. Asking for the current state changes nothing, so a value
                // already set is kept.
                bool useValue = (value == (_arg1 == null));
                if (useValue) _arg1 = value ? arg1 : (uint?)null;
            }
        }
        /// <summary>
        /// Reports presence to the serializer; Resetarg1 clears presence by passing false through
        /// the same setter.
        /// </summary>
        private bool ShouldSerializearg1() { return arg1Specified; }
        private void Resetarg1() { arg1Specified = false; }
        /// <summary>
        /// Same pattern as arg1 but 64-bit; the getter gives 0 for an absent field 5.
        /// </summary>
        private ulong? _arg2;

        [ProtoMember(5, IsRequired = false, Name = @"arg2", DataFormat = DataFormat.TwosComplement)]
        public ulong arg2
        {
            get { return _arg2 ?? default(ulong); }
            set { _arg2 = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool arg2Specified
        {
            get { return _arg2 != null; }
            set
            {
                bool useValue = (value == (_arg2 == null));
                if (useValue) _arg2 = value ? arg2 : (ulong?)null;
            }
        }
        private bool ShouldSerializearg2() { return arg2Specified; }
        private void Resetarg2() { arg2Specified = false; }
        private uint? _arg3;

        [ProtoMember(6, IsRequired = false, Name = @"arg3", DataFormat = DataFormat.TwosComplement)]
        public uint arg3
        {
            get { return _arg3 ?? default(uint); }
            set { _arg3 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool arg3Specified
        {
            get { return _arg3 != null; }
            set
            {
                bool useValue = (value == (_arg3 == null));
                if (useValue) _arg3 = value ? arg3 : (uint?)null;
            }
        }
        private bool ShouldSerializearg3() { return arg3Specified; }
        private void Resetarg3() { arg3Specified = false; }
        private uint? _arg4;

        [ProtoMember(7, IsRequired = false, Name = @"arg4", DataFormat = DataFormat.TwosComplement)]
        public uint arg4
        {
            get { return _arg4 ?? default(uint); }
            set { _arg4 = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool arg4Specified
        {
            get { return _arg4 != null; }
            set
            {
                bool useValue = (value == (_arg4 == null));
                if (useValue) _arg4 = value ? arg4 : (uint?)null;
            }
        }
        private bool ShouldSerializearg4() { return arg4Specified; }
        private void Resetarg4() { arg4Specified = false; }
        private uint? _redpack;

        [ProtoMember(8, IsRequired = false, Name = @"redpack", DataFormat = DataFormat.TwosComplement)]
        public uint redpack
        {
            get { return _redpack ?? default(uint); }
            set { _redpack = value; }
        }
        [XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool redpackSpecified
        {
            get { return _redpack != null; }
            set
            {
                bool useValue = (value == (_redpack == null));
                if (useValue) _redpack = value ? redpack : (uint?)null;
            }
        }
        private bool ShouldSerializeredpack() { return redpackSpecified; }

        private void Resetredpack() { redpackSpecified = false; }

        /// <summary>
        /// Storage for unrecognized wire fields; Extensible.GetExtensionObject allocates it on
        /// first need, only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, ProtoContract(Name = @"RedpackTargetECont_Assemble")]
    public class RedpackTargetECont_Assemble : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// The list is created once and has no setter, so deserialization appends into this
        /// instance; callers add to or clear it rather than replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RedpackTargetECont> _redpackTargetEContList = new global::System.Collections.Generic.List<RedpackTargetECont>();
        [ProtoMember(1, Name = @"redpackTargetEContList", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RedpackTargetECont> redpackTargetEContList
        {
            get { return _redpackTargetEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
