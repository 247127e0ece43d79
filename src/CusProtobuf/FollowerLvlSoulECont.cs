/*
 * Defines protobuf-net message contracts for three kinds of record, each paired with an _Assemble
 * wrapper that holds a repeated list of them under tag 1, so a whole set is encoded as one
 * message. FollowerLvlECont has only required numeric fields, and these are written even when they
 * are zero. FollowerSoulECont and FollowerDecomposeECont combine a required id with optional
 * fields. Their presence is tracked by a null backing field, an XxxSpecified property and private
 * ShouldSerialize methods that protobuf-net finds by name, so an optional property can read 0 or
 * an empty string while the field is still absent. Every class keeps fields with undeclared tags
 * in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    //序列化文件
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerLvlECont")]
    public class FollowerLvlECont : global::ProtoBuf.IExtensible
    {
        public FollowerLvlECont() { }

        private uint _lvl;
        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it equals 0, so each encoded row
        /// carries all four fields. As a varint, a value from 0 to 127 takes one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint lvl
        {
            get { return _lvl; }
            set { _lvl = value; }
        }

        private ulong _expmax;
        /// <summary>
        /// Stored as a ulong varint, so small values stay short, while values near the top of the
        /// 64-bit range take up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"expmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong expmax
        {
            get { return _expmax; }
            set { _expmax = value; }
        }

        private uint _petatkmin;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"petatkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petatkmin
        {
            get { return _petatkmin; }
            set { _petatkmin = value; }
        }
        private uint _petatkmax;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"petatkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint petatkmax
        {
            get { return _petatkmax; }
            set { _petatkmax = value; }
        }

        /// <summary>
        /// Holds any tag this class does not declare, so those bytes are written back out on
        /// re-encode instead of being lost.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerLvlECont_Assemble")]
    public class FollowerLvlECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and without a setter, so protobuf-net fills it by adding items. Decoding into a
        /// new wrapper yields the encoded rows in encoded order, while decoding into a wrapper that
        /// already has rows appends to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FollowerLvlECont> _followerLvlEContList = new global::System.Collections.Generic.List<FollowerLvlECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"followerLvlEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FollowerLvlECont> followerLvlEContList
        {
            get { return _followerLvlEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Only id is required; item, max and perAttr are optional, so an encoded record may omit any
    /// of them.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerSoulECont")]
    public class FollowerSoulECont : global::ProtoBuf.IExtensible
    {
        public FollowerSoulECont() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Null means the tag was not read and has not been assigned. The getter hides this by
        /// returning 0, so code that must tell a stored 0 from an absent value has to check
        /// itemSpecified.
        /// </summary>
        private uint? _item;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint item
        {
            get { return _item ?? default(uint); }
            // Any assignment, including 0, makes the field present, and so it is encoded.
            set { _item = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool itemSpecified
        {
            get { return _item != null; }
            // State changes only when value equals the current absence. True on an absent field
            // stores the getter result, 0, and makes the field present. False on a present field
            // sets it back to null. True on a present field or false on an absent one does
            // nothing, so an existing value is never overwritten.
            set { if (value == (_item == null)) _item = value ? this.item : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerializeitem by name, even though it is private, and skips
        /// tag 2 when it returns false. Resetitem follows the same naming pattern and clears
        /// presence.
        /// </summary>
        private bool ShouldSerializeitem() { return itemSpecified; }
        private void Resetitem() { itemSpecified = false; }

        private uint? _max;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint max
        {
            get { return _max ?? default(uint); }
            set { _max = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool maxSpecified
        {
            get { return _max != null; }
            set { if (value == (_max == null)) _max = value ? this.max : (uint?)null; }
        }
        private bool ShouldSerializemax() { return maxSpecified; }
        private void Resetmax() { maxSpecified = false; }

        private string _perAttr;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"perAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string perAttr
        {
            // An absent value reads as string.Empty, yet perAttrSpecified stays false. Assigning
            // string.Empty explicitly makes the field present, and it is then encoded as a
            // zero-length string.
            get { return _perAttr ?? string.Empty; }
            set { _perAttr = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool perAttrSpecified
        {
            get { return _perAttr != null; }
            // Works like the itemSpecified toggle, except that switching presence on stores
            // string.Empty.
            set { if (value == (_perAttr == null)) _perAttr = value ? this.perAttr : (string)null; }
        }
        private bool ShouldSerializeperAttr() { return perAttrSpecified; }
        private void ResetperAttr() { perAttrSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerSoulECont_Assemble")]
    public class FollowerSoulECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Filled by appending during decode, like the other _Assemble lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FollowerSoulECont> _followerSoulEContList = new global::System.Collections.Generic.List<FollowerSoulECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"followerSoulEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FollowerSoulECont> followerSoulEContList
        {
            get { return _followerSoulEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// A required id plus two optional strings. Here decomposeExp is a string on tag 2, while
    /// FollowerStageECont declares a uint decomposeExp on tag 24, so the two fields do not share an
    /// encoding.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerDecomposeECont")]
    public class FollowerDecomposeECont : global::ProtoBuf.IExtensible
    {
        public FollowerDecomposeECont() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _decomposeExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"decomposeExp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string decomposeExp
        {
            get { return _decomposeExp ?? string.Empty; }
            set { _decomposeExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool decomposeExpSpecified
        {
            get { return _decomposeExp != null; }
            // Switching presence on stores string.Empty; switching it off discards whatever string
            // was held.
            set { if (value == (_decomposeExp == null)) _decomposeExp = value ? this.decomposeExp : (string)null; }
        }
        private bool ShouldSerializedecomposeExp() { return decomposeExpSpecified; }
        private void ResetdecomposeExp() { decomposeExpSpecified = false; }

        private string _FollowerAttr;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"FollowerAttr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string FollowerAttr
        {
            get { return _FollowerAttr ?? string.Empty; }
            // Assigning null through this setter also clears presence, because the value is stored
            // as given.
            set { _FollowerAttr = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FollowerAttrSpecified
        {
            get { return _FollowerAttr != null; }
            set { if (value == (_FollowerAttr == null)) _FollowerAttr = value ? this.FollowerAttr : (string)null; }
        }
        private bool ShouldSerializeFollowerAttr() { return FollowerAttrSpecified; }
        private void ResetFollowerAttr() { FollowerAttrSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerDecomposeECont_Assemble")]
    public class FollowerDecomposeECont_Assemble : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<FollowerDecomposeECont> _followerDecomposeEContList = new global::System.Collections.Generic.List<FollowerDecomposeECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"followerDecomposeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FollowerDecomposeECont> followerDecomposeEContList
        {
            get { return _followerDecomposeEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
