/*
 * Declares two protobuf-net messages. StoryDialogECont has a required uint id at tag 1, optional
 * data and entityId strings, and optional textId and consObject uints. StoryDialogECont_Assemble
 * wraps a repeated list of them at tag 1. Strings use null and uints use a nullable value to
 * record absence, and the public getters turn absence into "" or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
	[global::System.Serializable, ProtoContract(Name = @"StoryDialogECont")]
	public class StoryDialogECont : global::ProtoBuf.IExtensible
	{
	  private uint _id;
	  /// <summary>
	  /// Null means absent. An empty string set explicitly is still present and is written as a
	  /// zero-length field.
	  /// </summary>
	  private string _data;
	  private uint? _textId;
	  private string _entityId;
	  private uint? _consObject;
	  private global::ProtoBuf.IExtension extensionObject;

	  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public uint id
	  {
		get { return _id; }
		set { _id = value; }
	  }

	  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string data
	  {
		get { return _data ?? string.Empty; }
		set { _data = value; }
	  }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dataSpecified
		{
			get { return _data != null; }
			// Calling dataSpecified = true on an unset message stores "" so the field becomes
			// present without changing what data reads.
			set { if (value == (_data == null)) _data = value ? this.data : (string)null; }
		}
		private bool ShouldSerializedata() { return dataSpecified; }
		private void Resetdata() { dataSpecified = false; }

	  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"textId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public uint textId
	  {
		get { return _textId ?? default(uint); }
		// Any textId assignment, including 0, marks tag 3 present.
		set { _textId = value; }
	  }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool textIdSpecified
		{
			get { return _textId != null; }
			set { if (value == (_textId == null)) _textId = value ? this.textId : (uint?)null; }
		}
		private bool ShouldSerializetextId() { return textIdSpecified; }
		private void ResettextId() { textIdSpecified = false; }

	  /// <summary>
	  /// DataFormat.Default for a string means a UTF-8 length-delimited field.
	  /// </summary>
	  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"entityId", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public string entityId
	  {
		get { return _entityId ?? string.Empty; }
		set { _entityId = value; }
	  }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool entityIdSpecified
		{
			get { return _entityId != null; }
			set { if (value == (_entityId == null)) _entityId = value ? this.entityId : (string)null; }
		}
		private bool ShouldSerializeentityId() { return entityIdSpecified; }
		private void ResetentityId() { entityIdSpecified = false; }

	  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consObject", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	  public uint consObject
	  {
		get { return _consObject ?? default(uint); }
		set { _consObject = value; }
	  }
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool consObjectSpecified
		{
			get { return _consObject != null; }
			set { if (value == (_consObject == null)) _consObject = value ? this.consObject : (uint?)null; }
		}
		private bool ShouldSerializeconsObject() { return consObjectSpecified; }
		/// <summary>
		/// Uses the same clearing path as the other Reset hooks: consObject becomes null and reads
		/// 0.
		/// </summary>
		private void ResetconsObject() { consObjectSpecified = false; }

	  /// <summary>
	  /// Returns the holder for fields outside this contract. With createIfMissing false, it may
	  /// return null when nothing has been stored yet.
	  /// </summary>
	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, ProtoContract(Name = @"StoryDialogECont_Assemble")]
	public class StoryDialogECont_Assemble : global::ProtoBuf.IExtensible
	{
	  private global::ProtoBuf.IExtension extensionObject;
	  /// <summary>
	  /// Created with the instance and exposed without a setter, so the same list object is kept
	  /// for the instance's whole life; callers clear it or add to it rather than swap it.
	  /// </summary>
	  private readonly global::System.Collections.Generic.List<StoryDialogECont> _storyDialogEContList = new global::System.Collections.Generic.List<StoryDialogECont>();
	  [global::ProtoBuf.ProtoMember(1, Name=@"storyDialogEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
	  public List<StoryDialogECont> storyDialogEContList
	  {
		get { return _storyDialogEContList; }
	  }

	  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
