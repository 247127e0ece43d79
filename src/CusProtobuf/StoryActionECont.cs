/*
 * Declares two protobuf-net messages. StoryActionECont has a required uint id and four optional
 * uints at tags 2 to 5, and StoryActionECont_Assemble carries a repeated list of them at tag 1.
 * Optional values are held as nullable uints so absence survives a round trip, and each has a
 * Specified flag plus ShouldSerialize and Reset hooks that read and clear that state. Both classes
 * keep unrecognised wire fields in a lazily created extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;


namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"StoryActionECont")]
    public class StoryActionECont : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Not nullable: id has no presence flag and reads 0 until set.
        /// </summary>
        private uint _id;
        private uint? _career;
        private uint? _entityId;
        private uint? _main;
        private uint? _second;
        private global::ProtoBuf.IExtension extensionObject;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint career
        {
            // A missing career comes back as 0 here; check careerSpecified when 0 must be told
            // apart from unset.
            get { return _career ?? default(uint); }
            set { _career = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool careerSpecified
        {
            get { return _career != null; }
            // The comparison value == (_career == null) is true only when the request changes
            // state. Repeated sets are therefore harmless, and setting true never overwrites an
            // existing value.
            set { if (value == (_career == null)) _career = value ? this.career : (uint?)null; }
        }
        private bool ShouldSerializecareer() { return careerSpecified; }
        private void Resetcareer() { careerSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"entityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint entityId
        {
            // entityId is numeric in this message, whereas StoryDialogECont carries a string
            // entityId; the two are not interchangeable.
            get { return _entityId ?? default(uint); }
            set { _entityId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool entityIdSpecified
        {
            get { return _entityId != null; }
            set { if (value == (_entityId == null)) _entityId = value ? this.entityId : (uint?)null; }
        }
        /// <summary>
        /// Returns false until entityId is assigned or entityIdSpecified is set true, which keeps
        /// tag 3 off the wire.
        /// </summary>
        private bool ShouldSerializeentityId() { return entityIdSpecified; }
        private void ResetentityId() { entityIdSpecified = false; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"main", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint main
        {
            get { return _main ?? default(uint); }
            set { _main = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool mainSpecified
        {
            get { return _main != null; }
            set { if (value == (_main == null)) _main = value ? this.main : (uint?)null; }
        }
        private bool ShouldSerializemain() { return mainSpecified; }
        /// <summary>
        /// After a reset, main reads 0 and mainSpecified is false.
        /// </summary>
        private void Resetmain() { mainSpecified = false; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"second", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint second
        {
            get { return _second ?? default(uint); }
            set { _second = value; }
        }
        [global::System.Xml.Serialization.XmlIgnoreAttribute]
        [global::System.ComponentModel.Browsable(false)]
        public bool secondSpecified
        {
            get { return _second != null; }
            set { if (value == (_second == null)) _second = value ? this.second : (uint?)null; }
        }
        private bool ShouldSerializesecond() { return secondSpecified; }
        private void Resetsecond() { secondSpecified = false; }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

		/// <summary>
		/// Second class in this file: a container message whose only data is the repeated entry
		/// list.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name = @"StoryActionECont_Assemble")]
public class StoryActionECont_Assemble : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Readonly with no setter. protobuf-net fills it with Add during deserialization, so reading
  /// into an already populated instance appends to the existing entries.
  /// </summary>
  private readonly global::System.Collections.Generic.List<StoryActionECont> _storyActionEContList = new global::System.Collections.Generic.List<StoryActionECont>();
  [global::ProtoBuf.ProtoMember(1, Name=@"storyActionEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<StoryActionECont> storyActionEContList
  {
    get { return _storyActionEContList; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
