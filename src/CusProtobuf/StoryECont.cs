/*
 * Defines the protobuf-net message contracts StoryECont and StoryECont_Assemble. StoryECont is one
 * record: a required id, an optional type, and ten pairs of optional a_story_n string and
 * a_isMain_n number fields. StoryECont_Assemble wraps a repeated list of those records. Each
 * optional value sits in a nullable backing field where null means absent; the public getter
 * substitutes 0 or an empty string, the Specified property reports and toggles presence, and
 * ShouldSerialize* lets the serializer skip absent fields. Tags read from the wire that match no
 * member are kept in a per-instance extension object, so they are written back out on
 * reserialization.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
    /// <summary>
    /// Tag numbers are id 1 and type 3; each a_story_n takes 2n+2 and each a_isMain_n takes 2n+3,
    /// so a_story_1 is 4, a_isMain_1 is 5, a_story_10 is 22 and a_isMain_10 is 23. No member
    /// carries tag 2, so a field 2 in incoming data ends up in the extension object. Renumbering
    /// any tag makes already encoded messages decode into the wrong properties.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryECont")]
    public class StoryECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not nullable and marked required, so id has no presence flag and is written on every
        /// serialization, even when it is still 0.
        /// </summary>
        private uint _id;
        /// <summary>
        /// TwosComplement on a uint encodes as a plain varint, so small ids stay short: 1 takes one
        /// byte, 300 takes two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Null means type was never set or was cleared. The getter hides this by returning 0, so
        /// only typeSpecified tells an absent value from an explicit 0.
        /// </summary>
        private uint? _type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint type
        {
            get { return _type ?? default(uint); }
            set { _type = value; }
        }
        /// <summary>
        /// XmlIgnore and Browsable(false) keep this flag out of XML output and property grids; it
        /// holds no state of its own and only reads and writes _type.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool typeSpecified
        {
          get { return _type != null; }
          // Changes _type only when the requested presence differs from the current one. Setting
          // true while _type is null stores this.type, which is 0, so 0 is then written. Setting
          // false while _type is 5 stores null, and the getter then returns 0. Setting true while
          // _type is 5 leaves it at 5.
          set { if(value == (_type==null)) _type = value ? this.type : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net looks up ShouldSerialize plus the member name by convention, so returning
        /// false here keeps tag 3 out of the output when type is absent.
        /// </summary>
        private bool ShouldSerializetype() { return typeSpecified; }
        /// <summary>
        /// Clears the value back to null, as if type had never been set.
        /// </summary>
        private void Resettype() { typeSpecified = false; }

        /// <summary>
        /// Null marks a_story_1 as absent, but the getter never returns null. A caller reading ""
        /// cannot tell an empty string from a missing field without a_story_1Specified.
        /// </summary>
        private string _a_story_1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"a_story_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_1
        {
            get { return _a_story_1 ?? ""; }
            // Assigning null here marks the field absent, and any string, including "", marks it
            // present so that it is serialized.
            set { _a_story_1 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_1Specified
        {
          get { return _a_story_1 != null; }
          // Setting true while the field is null stores the getter's "", so an empty string is
          // written under tag 4. Setting false discards any existing text.
          set { if(value == (_a_story_1==null)) _a_story_1 = value ? this.a_story_1 : (string)null; }
        }
        private bool ShouldSerializea_story_1() { return a_story_1Specified; }
        private void Reseta_story_1() { a_story_1Specified = false; }

        /// <summary>
        /// Same nullable pattern as type: an explicit assignment of 0 still counts as present and
        /// is written under tag 5, unlike a value that was never set.
        /// </summary>
        private uint? _a_isMain_1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"a_isMain_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_1
        {
            get { return _a_isMain_1 ?? default(uint); }
            set { _a_isMain_1 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_1Specified
        {
          get { return _a_isMain_1 != null; }
          // Setting true on an absent value makes it present with value 0. Setting false clears
          // it, whatever it held.
          set { if(value == (_a_isMain_1==null)) _a_isMain_1 = value ? this.a_isMain_1 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_1() { return a_isMain_1Specified; }
        private void Reseta_isMain_1() { a_isMain_1Specified = false; }

        /// <summary>
        /// Second pair, tags 6 and 7. It repeats the a_story_1 and a_isMain_1 pattern, so an empty
        /// or missing value reads back as "" or 0.
        /// </summary>
        private string _a_story_2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"a_story_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_2
        {
            get { return _a_story_2 ?? ""; }
            set { _a_story_2 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_2Specified
        {
          get { return _a_story_2 != null; }
          // Same presence toggle as a_story_1Specified; turning it on with no text stores "".
          set { if(value == (_a_story_2==null)) _a_story_2 = value ? this.a_story_2 : (string)null; }
        }
        private bool ShouldSerializea_story_2() { return a_story_2Specified; }
        private void Reseta_story_2() { a_story_2Specified = false; }

        private uint? _a_isMain_2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"a_isMain_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_2
        {
            get { return _a_isMain_2 ?? default(uint); }
            set { _a_isMain_2 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_2Specified
        {
          get { return _a_isMain_2 != null; }
          set { if(value == (_a_isMain_2==null)) _a_isMain_2 = value ? this.a_isMain_2 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_2() { return a_isMain_2Specified; }
        private void Reseta_isMain_2() { a_isMain_2Specified = false; }

        /// <summary>
        /// Third pair, tags 8 and 9. Each pair keeps its own presence independently, so any subset
        /// of the ten pairs may be set.
        /// </summary>
        private string _a_story_3;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"a_story_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_3
        {
            get { return _a_story_3 ?? ""; }
            set { _a_story_3 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_3Specified
        {
          get { return _a_story_3 != null; }
          set { if(value == (_a_story_3==null)) _a_story_3 = value ? this.a_story_3 : (string)null; }
        }
        private bool ShouldSerializea_story_3() { return a_story_3Specified; }
        private void Reseta_story_3() { a_story_3Specified = false; }

        private uint? _a_isMain_3;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"a_isMain_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_3
        {
            get { return _a_isMain_3 ?? default(uint); }
            set { _a_isMain_3 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_3Specified
        {
          get { return _a_isMain_3 != null; }
          set { if(value == (_a_isMain_3==null)) _a_isMain_3 = value ? this.a_isMain_3 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_3() { return a_isMain_3Specified; }
        private void Reseta_isMain_3() { a_isMain_3Specified = false; }

        /// <summary>
        /// Fourth pair, tags 10 and 11.
        /// </summary>
        private string _a_story_4;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"a_story_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_4
        {
            get { return _a_story_4 ?? ""; }
            set { _a_story_4 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_4Specified
        {
          get { return _a_story_4 != null; }
          set { if(value == (_a_story_4==null)) _a_story_4 = value ? this.a_story_4 : (string)null; }
        }
        private bool ShouldSerializea_story_4() { return a_story_4Specified; }
        private void Reseta_story_4() { a_story_4Specified = false; }

        private uint? _a_isMain_4;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"a_isMain_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_4
        {
            get { return _a_isMain_4 ?? default(uint); }
            set { _a_isMain_4 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_4Specified
        {
          get { return _a_isMain_4 != null; }
          set { if(value == (_a_isMain_4==null)) _a_isMain_4 = value ? this.a_isMain_4 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_4() { return a_isMain_4Specified; }
        private void Reseta_isMain_4() { a_isMain_4Specified = false; }

        /// <summary>
        /// Fifth pair, tags 12 and 13.
        /// </summary>
        private string _a_story_5;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"a_story_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_5
        {
            get { return _a_story_5 ?? ""; }
            set { _a_story_5 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_5Specified
        {
          get { return _a_story_5 != null; }
          set { if(value == (_a_story_5==null)) _a_story_5 = value ? this.a_story_5 : (string)null; }
        }
        private bool ShouldSerializea_story_5() { return a_story_5Specified; }
        private void Reseta_story_5() { a_story_5Specified = false; }

        private uint? _a_isMain_5;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"a_isMain_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_5
        {
            get { return _a_isMain_5 ?? default(uint); }
            set { _a_isMain_5 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_5Specified
        {
          get { return _a_isMain_5 != null; }
          set { if(value == (_a_isMain_5==null)) _a_isMain_5 = value ? this.a_isMain_5 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_5() { return a_isMain_5Specified; }
        private void Reseta_isMain_5() { a_isMain_5Specified = false; }

        /// <summary>
        /// Sixth pair, tags 14 and 15.
        /// </summary>
        private string _a_story_6;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"a_story_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_6
        {
            get { return _a_story_6 ?? ""; }
            set { _a_story_6 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_6Specified
        {
          get { return _a_story_6 != null; }
          set { if(value == (_a_story_6==null)) _a_story_6 = value ? this.a_story_6 : (string)null; }
        }
        private bool ShouldSerializea_story_6() { return a_story_6Specified; }
        private void Reseta_story_6() { a_story_6Specified = false; }

        private uint? _a_isMain_6;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"a_isMain_6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_6
        {
            get { return _a_isMain_6 ?? default(uint); }
            set { _a_isMain_6 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_6Specified
        {
          get { return _a_isMain_6 != null; }
          set { if(value == (_a_isMain_6==null)) _a_isMain_6 = value ? this.a_isMain_6 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_6() { return a_isMain_6Specified; }
        private void Reseta_isMain_6() { a_isMain_6Specified = false; }

        /// <summary>
        /// Seventh pair, tags 16 and 17.
        /// </summary>
        private string _a_story_7;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"a_story_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_7
        {
            get { return _a_story_7 ?? ""; }
            set { _a_story_7 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_7Specified
        {
          get { return _a_story_7 != null; }
          set { if(value == (_a_story_7==null)) _a_story_7 = value ? this.a_story_7 : (string)null; }
        }
        private bool ShouldSerializea_story_7() { return a_story_7Specified; }
        private void Reseta_story_7() { a_story_7Specified = false; }

        private uint? _a_isMain_7;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"a_isMain_7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_7
        {
            get { return _a_isMain_7 ?? default(uint); }
            set { _a_isMain_7 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_7Specified
        {
          get { return _a_isMain_7 != null; }
          set { if(value == (_a_isMain_7==null)) _a_isMain_7 = value ? this.a_isMain_7 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_7() { return a_isMain_7Specified; }
        private void Reseta_isMain_7() { a_isMain_7Specified = false; }

        /// <summary>
        /// Eighth pair, tags 18 and 19.
        /// </summary>
        private string _a_story_8;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"a_story_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_8
        {
            get { return _a_story_8 ?? ""; }
            set { _a_story_8 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_8Specified
        {
          get { return _a_story_8 != null; }
          set { if(value == (_a_story_8==null)) _a_story_8 = value ? this.a_story_8 : (string)null; }
        }
        private bool ShouldSerializea_story_8() { return a_story_8Specified; }
        private void Reseta_story_8() { a_story_8Specified = false; }

        private uint? _a_isMain_8;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"a_isMain_8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_8
        {
            get { return _a_isMain_8 ?? default(uint); }
            set { _a_isMain_8 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_8Specified
        {
          get { return _a_isMain_8 != null; }
          set { if(value == (_a_isMain_8==null)) _a_isMain_8 = value ? this.a_isMain_8 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_8() { return a_isMain_8Specified; }
        private void Reseta_isMain_8() { a_isMain_8Specified = false; }

        /// <summary>
        /// Ninth pair, tags 20 and 21.
        /// </summary>
        private string _a_story_9;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"a_story_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_9
        {
            get { return _a_story_9 ?? ""; }
            set { _a_story_9 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_9Specified
        {
          get { return _a_story_9 != null; }
          set { if(value == (_a_story_9==null)) _a_story_9 = value ? this.a_story_9 : (string)null; }
        }
        private bool ShouldSerializea_story_9() { return a_story_9Specified; }
        private void Reseta_story_9() { a_story_9Specified = false; }

        private uint? _a_isMain_9;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"a_isMain_9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_9
        {
            get { return _a_isMain_9 ?? default(uint); }
            set { _a_isMain_9 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_9Specified
        {
          get { return _a_isMain_9 != null; }
          set { if(value == (_a_isMain_9==null)) _a_isMain_9 = value ? this.a_isMain_9 : (uint?)null; }
        }
        private bool ShouldSerializea_isMain_9() { return a_isMain_9Specified; }
        private void Reseta_isMain_9() { a_isMain_9Specified = false; }

        /// <summary>
        /// Tenth and last pair, tags 22 and 23. Adding another pair following the same scheme would
        /// need tags 24 and 25.
        /// </summary>
        private string _a_story_10;
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"a_story_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string a_story_10
        {
            get { return _a_story_10 ?? ""; }
            set { _a_story_10 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_story_10Specified
        {
          get { return _a_story_10 != null; }
          set { if(value == (_a_story_10==null)) _a_story_10 = value ? this.a_story_10 : (string)null; }
        }
        private bool ShouldSerializea_story_10() { return a_story_10Specified; }
        private void Reseta_story_10() { a_story_10Specified = false; }

        private uint? _a_isMain_10;
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"a_isMain_10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint a_isMain_10
        {
            get { return _a_isMain_10 ?? default(uint); }
            set { _a_isMain_10 = value; }
        }
        [XmlIgnore, Browsable(false)]
        public bool a_isMain_10Specified
        {
          get { return _a_isMain_10 != null; }
          set { if(value == (_a_isMain_10==null)) _a_isMain_10 = value ? this.a_isMain_10 : (uint?)null; }
        }
        /// <summary>
        /// Like every ShouldSerialize method here, this is found by name, so renaming the property
        /// without renaming this method changes what gets written.
        /// </summary>
        private bool ShouldSerializea_isMain_10() { return a_isMain_10Specified; }
        private void Reseta_isMain_10() { a_isMain_10Specified = false; }

        /// <summary>
        /// Starts null and is filled in only when protobuf-net asks with createIfMissing set. It
        /// holds the raw bytes of fields that have no member here.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store lazily through the ref parameter.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Container message whose only member is field 1, a repeated list of StoryECont records. It
    /// lets a whole list be written and read as one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StoryECont_Assemble")]
    public class StoryECont_Assemble : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and created with the instance, so the list is never null. On deserialization
        /// protobuf-net adds the decoded records to this existing list instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StoryECont> _storyEContList = new global::System.Collections.Generic.List<StoryECont>();
        [global::ProtoBuf.ProtoMember(1, Name=@"storyEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<StoryECont> storyEContList
        {
            // Getter only: callers fill or clear the returned list itself, and each element is
            // encoded as a nested StoryECont message under tag 1.
            get { return _storyEContList; }
        }

        /// <summary>
        /// Holds unknown tags for the container, kept separately from each record's own extension
        /// object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
