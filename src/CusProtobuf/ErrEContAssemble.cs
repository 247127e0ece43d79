/*
 * Defines a protobuf-net message with a required id and an optional text number, plus a wrapper
 * message whose only field is a repeated list of those messages. The optional field is kept
 * nullable so an unset value stays distinct from 0. The Specified, ShouldSerialize and Reset
 * members expose that state to the serializer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using UnityEngine;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name = "ErrECont")]
	public class ErrECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint? _text;
		[ProtoMember(2, IsRequired = false, Name = "text", DataFormat = DataFormat.TwosComplement)]
		public uint text
		{
			get { return _text ?? 0; }
			set { _text = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool textSpecified
		{
			get { return this._text != null; }
			// Acts only when presence changes: true on an unset field stores 0, the getter's
			// fallback; false on a set field clears it to null.
			set { if (value == (this._text == null)) this._text = value ? this.text : default(uint?); }
		}
		private bool ShouldSerializetext() { return textSpecified; }
		private void Resettext() { textSpecified = false; }
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "ErrECont_Assemble")]
	public class ErrECont_Assemble : IExtensible
	{
		private readonly List<global::CusProtobuf.ErrECont> _errEContList = new List<global::CusProtobuf.ErrECont>();
		[ProtoMember(1, Name = "errEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.ErrECont> errEContList
		{
			get { return _errEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
