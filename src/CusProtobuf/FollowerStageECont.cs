/*
 * Defines the protobuf-net contract for a record with many fields, plus
 * FollowerStageECont_Assemble, which carries a repeated list of such records under tag 1 so a
 * whole table is encoded as one message. Required members are written even at their default, and
 * required strings read back null when never assigned. Optional members keep a nullable backing
 * field: their getters return 0 or string.Empty when the field is absent, and their Specified
 * properties report and toggle presence. Private ShouldSerialize methods, which protobuf-net finds
 * by name, let only present optional fields reach the output. Undeclared tags are kept in an
 * extension object on each class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    //序列化文件
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerStageECont")]
    public class FollowerStageECont : global::ProtoBuf.IExtensible
    {
        public FollowerStageECont() { }

        private uint _id;
        /// <summary>
        /// Only tag numbers and DataFormat reach the wire; declaration order and property names do
        /// not. Members may therefore be reordered or renamed, but a changed tag makes earlier data
        /// decode into the wrong field or into the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        /// <summary>
        /// Required but with no fallback: a constructed instance that was never assigned reads null
        /// here, unlike the optional strings, which read string.Empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private uint _entityID;
        /// <summary>
        /// A varint uint. Because required members are written even when 0, an entityID of 0 still
        /// appears in the output.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint entityID
        {
            get { return _entityID; }
            set { _entityID = value; }
        }

        private uint _speed;
        /// <summary>
        /// Encoded as a varint, so the size grows with the value: 0 to 127 take one byte and 128 to
        /// 16383 take two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private string _unlock;
        /// <summary>
        /// Optional. Absence and an assigned empty string both read as string.Empty through the
        /// getter, and only unlockSpecified tells them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string unlock
        {
            get { return _unlock ?? string.Empty; }
            set { _unlock = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool unlockSpecified
        {
            get { return _unlock != null; }
            // Switching presence on while the field is absent stores string.Empty, and switching
            // it off drops the current text. A request that matches the current state changes
            // nothing.
            set { if (value == (_unlock == null)) _unlock = value ? this.unlock : (string)null; }
        }
        private bool ShouldSerializeunlock() { return unlockSpecified; }
        private void Resetunlock() { unlockSpecified = false; }

        private uint _wear;
        /// <summary>
        /// Required, so it is encoded even when 0, although the members declared around it are
        /// optional.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"wear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint wear
        {
            get { return _wear; }
            set { _wear = value; }
        }
        private uint _maxstage;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"maxstage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint maxstage
        {
            get { return _maxstage; }
            set { _maxstage = value; }
        }
        private uint _costitem;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"costitem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint costitem
        {
            get { return _costitem; }
            set { _costitem = value; }
        }

        private string _costnum;
        /// <summary>
        /// Required and stored as text, next to the numeric costitem; this class does no parsing of
        /// it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"costnum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string costnum
        {
            get { return _costnum; }
            set { _costnum = value; }
        }

        private string _skill;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string skill
        {
            get { return _skill ?? string.Empty; }
            set { _skill = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool skillSpecified
        {
            get { return _skill != null; }
            set { if (value == (_skill == null)) _skill = value ? this.skill : (string)null; }
        }
        private bool ShouldSerializeskill() { return skillSpecified; }
        private void Resetskill() { skillSpecified = false; }

        private uint? _sort;
        /// <summary>
        /// An absent sort reads as 0, the same as an explicit 0. Code that ranks records by this
        /// getter cannot tell the two apart without sortSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint sort
        {
            get { return _sort ?? default(uint); }
            set { _sort = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool sortSpecified
        {
            get { return _sort != null; }
            // Example: with _sort null, setting true stores 0 and the field becomes present.
            // Setting true again does nothing. Setting false then nulls the field, after which
            // sort reads 0 and is no longer encoded.
            set { if (value == (_sort == null)) _sort = value ? this.sort : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializesort before writing tag 11 and skips the tag when it
        /// returns false. The method is found by its name, so the property and this method must be
        /// renamed together.
        /// </summary>
        private bool ShouldSerializesort() { return sortSpecified; }
        private void Resetsort() { sortSpecified = false; }

        private uint? _title;
        /// <summary>
        /// Optional, tag 12. The getter reports 0 both when the field is absent and when 0 was
        /// assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint title
        {
            get { return _title ?? default(uint); }
            set { _title = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool titleSpecified
        {
            get { return _title != null; }
            set { if (value == (_title == null)) _title = value ? this.title : (uint?)null; }
        }
        private bool ShouldSerializetitle() { return titleSpecified; }
        /// <summary>
        /// Reset clears presence rather than storing 0, so afterwards titleSpecified is false and
        /// title reads 0.
        /// </summary>
        private void Resettitle() { titleSpecified = false; }

        private string _point;
        /// <summary>
        /// Optional string. Assigning null through point clears presence, because the setter stores
        /// the value as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string point
        {
            get { return _point ?? string.Empty; }
            set { _point = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool pointSpecified
        {
            get { return _point != null; }
            set { if (value == (_point == null)) _point = value ? this.point : (string)null; }
        }
        private bool ShouldSerializepoint() { return pointSpecified; }
        private void Resetpoint() { pointSpecified = false; }

        private uint? _next;
        /// <summary>
        /// Optional. When absent, the getter reports 0, so presence must be read from nextSpecified
        /// rather than from the value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint next
        {
            get { return _next ?? default(uint); }
            set { _next = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nextSpecified
        {
            get { return _next != null; }
            set { if (value == (_next == null)) _next = value ? this.next : (uint?)null; }
        }
        private bool ShouldSerializenext() { return nextSpecified; }
        private void Resetnext() { nextSpecified = false; }

        private string _attrtype1;
        /// <summary>
        /// The first attribute pair, on tags 15 and 16, is required and has no fallback, so it
        /// reads null when unassigned. Pairs 2 to 4 are optional and read string.Empty when absent,
        /// so code walking all four pairs must handle both null and empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"attrtype1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrtype1
        {
            get { return _attrtype1; }
            set { _attrtype1 = value; }
        }

        private string _attrnum1;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"attrnum1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrnum1
        {
            get { return _attrnum1; }
            set { _attrnum1 = value; }
        }

        private string _attrtype2;
        /// <summary>
        /// Presence of attrtype2 and attrnum2 is tracked separately, so a record may carry one half
        /// of the pair without the other. The same holds for pairs 3 and 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"attrtype2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrtype2
        {
            get { return _attrtype2 ?? string.Empty; }
            set { _attrtype2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrtype2Specified
        {
            get { return _attrtype2 != null; }
            set { if (value == (_attrtype2 == null)) _attrtype2 = value ? this.attrtype2 : (string)null; }
        }
        private bool ShouldSerializeattrtype2() { return attrtype2Specified; }
        private void Resetattrtype2() { attrtype2Specified = false; }

        private string _attrnum2;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"attrnum2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrnum2
        {
            get { return _attrnum2 ?? string.Empty; }
            set { _attrnum2 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrnum2Specified
        {
            get { return _attrnum2 != null; }
            set { if (value == (_attrnum2 == null)) _attrnum2 = value ? this.attrnum2 : (string)null; }
        }
        private bool ShouldSerializeattrnum2() { return attrnum2Specified; }
        private void Resetattrnum2() { attrnum2Specified = false; }

        private string _attrtype3;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"attrtype3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrtype3
        {
            get { return _attrtype3 ?? string.Empty; }
            set { _attrtype3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrtype3Specified
        {
            get { return _attrtype3 != null; }
            set { if (value == (_attrtype3 == null)) _attrtype3 = value ? this.attrtype3 : (string)null; }
        }
        private bool ShouldSerializeattrtype3() { return attrtype3Specified; }
        private void Resetattrtype3() { attrtype3Specified = false; }

        private string _attrnum3;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"attrnum3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrnum3
        {
            get { return _attrnum3 ?? string.Empty; }
            set { _attrnum3 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrnum3Specified
        {
            get { return _attrnum3 != null; }
            set { if (value == (_attrnum3 == null)) _attrnum3 = value ? this.attrnum3 : (string)null; }
        }
        private bool ShouldSerializeattrnum3() { return attrnum3Specified; }
        private void Resetattrnum3() { attrnum3Specified = false; }

        private string _attrtype4;
        /// <summary>
        /// Tags 21 and 22 form the last attribute pair; the next declared tag is 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"attrtype4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrtype4
        {
            get { return _attrtype4 ?? string.Empty; }
            set { _attrtype4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrtype4Specified
        {
            get { return _attrtype4 != null; }
            set { if (value == (_attrtype4 == null)) _attrtype4 = value ? this.attrtype4 : (string)null; }
        }
        private bool ShouldSerializeattrtype4() { return attrtype4Specified; }
        private void Resetattrtype4() { attrtype4Specified = false; }

        private string _attrnum4;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"attrnum4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attrnum4
        {
            get { return _attrnum4 ?? string.Empty; }
            set { _attrnum4 = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool attrnum4Specified
        {
            get { return _attrnum4 != null; }
            set { if (value == (_attrnum4 == null)) _attrnum4 = value ? this.attrnum4 : (string)null; }
        }
        private bool ShouldSerializeattrnum4() { return attrnum4Specified; }
        private void Resetattrnum4() { attrnum4Specified = false; }

        private uint? _decomposeExp;
        /// <summary>
        /// No member uses tag 23, so a value encoded with that tag goes into the extension object
        /// and is written back unchanged on re-encode. This decomposeExp is a uint, unlike the
        /// string of the same name in FollowerDecomposeECont.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"decomposeExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint decomposeExp
        {
            get { return _decomposeExp ?? default(uint); }
            set { _decomposeExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool decomposeExpSpecified
        {
            get { return _decomposeExp != null; }
            set { if (value == (_decomposeExp == null)) _decomposeExp = value ? this.decomposeExp : (uint?)null; }
        }
        private bool ShouldSerializedecomposeExp() { return decomposeExpSpecified; }
        private void ResetdecomposeExp() { decomposeExpSpecified = false; }

        
        private uint? _baseOrAct;
        /// <summary>
        /// Optional uint. An absent value reads 0, and setting baseOrActSpecified to true on an
        /// absent field stores 0 and makes it present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"baseOrAct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint baseOrAct {
            get { return _baseOrAct ?? default(uint); }
            set { _baseOrAct = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool baseOrActSpecified {
            get { return _baseOrAct != null; }
            set { if (value == (_baseOrAct == null)) _baseOrAct = value ? this.baseOrAct : (uint?)null; }
        }
        private bool ShouldSerializebaseOrAct() { return baseOrActSpecified; }
        private void ResetbaseOrAct() { baseOrActSpecified = false; }


        private uint? _hideWithoutItem;
        /// <summary>
        /// Declared as a uint, not a bool, so any nonzero value is kept as sent. Absence reads as 0
        /// and can only be told apart from an explicit 0 through hideWithoutItemSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"hideWithoutItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint hideWithoutItem {
            get { return _hideWithoutItem ?? default(uint); }
            set { _hideWithoutItem = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hideWithoutItemSpecified {
            get { return _hideWithoutItem != null; }
            set { if (value == (_hideWithoutItem == null)) _hideWithoutItem = value ? this.hideWithoutItem : (uint?)null; }
        }
        private bool ShouldSerializehideWithoutItem() { return hideWithoutItemSpecified; }
        private void ResethideWithoutItem() { hideWithoutItemSpecified = false; }



        private uint? _txt;
        /// <summary>
        /// Tag 27 is the highest declared tag. Since the field is optional, it is encoded only when
        /// it is assigned or switched on through txtSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"txt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint txt
        {
            get { return _txt ?? default(uint); }
            set { _txt = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool txtSpecified
        {
            get { return _txt != null; }
            set { if (value == (_txt == null)) _txt = value ? this.txt : (uint?)null; }
        }
        private bool ShouldSerializetxt() { return txtSpecified; }
        private void Resettxt() { txtSpecified = false; }


        /// <summary>
        /// Holds fields with undeclared tags and is created on first use when protobuf-net asks
        /// with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"FollowerStageECont_Assemble")]
    public class FollowerStageECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A getter-only readonly list that protobuf-net fills by appending decoded records in
        /// encoded order. Decoding into a wrapper that already holds records adds to them instead
        /// of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FollowerStageECont> _followerStageEContList = new global::System.Collections.Generic.List<FollowerStageECont>();
        [global::ProtoBuf.ProtoMember(1, Name = @"followerStageEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<FollowerStageECont> followerStageEContList
        {
            get { return _followerStageEContList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
