/*
 * Defines a protobuf-net message holding a required id and an optional audio_cn_a string, plus a
 * wrapper whose only field is a repeated list of them. audio_cn_a keeps null for "not set" while
 * its getter hands back an empty string, so callers check audio_cn_aSpecified when presence
 * matters.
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
	[ProtoContract(Name = "UIAudioECont")]
	public class UIAudioECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _audio_cn_a;
		[ProtoMember(2, IsRequired = false, Name = "audio_cn_a", DataFormat = DataFormat.Default)]
		public string audio_cn_a
		{
			get { return _audio_cn_a ?? string.Empty; }
			set { _audio_cn_a = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool audio_cn_aSpecified
		{
			get { return this._audio_cn_a != null; }
			// Assigning true to a null field stores an empty string; assigning false to a set
			// field drops it back to null; any other call does nothing.
			set { if (value == (this._audio_cn_a == null)) this._audio_cn_a = value ? this.audio_cn_a : null; }
		}
		/// <summary>
		/// Keeps an unset audio_cn_a out of the encoded message.
		/// </summary>
		private bool ShouldSerializeaudio_cn_a() { return audio_cn_aSpecified; }
		private void Resetaudio_cn_a() { audio_cn_aSpecified = false; }
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "UIAudioECont_Assemble")]
	public class UIAudioECont_Assemble : IExtensible
	{
		private readonly List<global::CusProtobuf.UIAudioECont> _uIAudioEContList = new List<global::CusProtobuf.UIAudioECont>();
		[ProtoMember(1, Name = "uIAudioEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.UIAudioECont> uIAudioEContList
		{
			get { return _uIAudioEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
