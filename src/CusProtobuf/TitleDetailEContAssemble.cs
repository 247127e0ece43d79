/*
 * Defines a protobuf-net message with four required fields (id, title, attr, needBattlePiont) and
 * two optional strings, needItem and sprite, plus a wrapper holding a repeated list of those
 * messages. Each optional string keeps null as "not set", while its getter returns an empty string
 * instead. The matching Specified, ShouldSerialize and Reset members let the serializer skip or
 * clear it. Reading needItem or sprite therefore cannot tell an unset value from an explicit empty
 * one; use the Specified property for that.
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
	[ProtoContract(Name = "TitleDetailECont")]
	public class TitleDetailECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _title;
		[ProtoMember(2, IsRequired = true, Name = "title", DataFormat = DataFormat.TwosComplement)]
		public uint title
		{
			get { return _title; }
			set { _title = value; }
		}
		private string _attr;
		[ProtoMember(3, IsRequired = true, Name = "attr", DataFormat = DataFormat.Default)]
		public string attr
		{
			get { return _attr; }
			set { _attr = value; }
		}
		private uint _needBattlePiont;
		[ProtoMember(4, IsRequired = true, Name = "needBattlePiont", DataFormat = DataFormat.TwosComplement)]
		public uint needBattlePiont
		{
			get { return _needBattlePiont; }
			set { _needBattlePiont = value; }
		}
		private string _needItem;
		[ProtoMember(5, IsRequired = false, Name = "needItem", DataFormat = DataFormat.Default)]
		public string needItem
		{
			get { return _needItem ?? string.Empty; }
			set { _needItem = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool needItemSpecified
		{
			get { return this._needItem != null; }
			// Changes state only when presence flips: true on a null field stores string.Empty,
			// false on a set field restores null; repeating the current state does nothing.
			set { if (value == (this._needItem == null)) this._needItem = value ? this.needItem : null; }
		}
		/// <summary>
		/// protobuf-net calls this by naming convention to decide whether field 5 is written, so a
		/// null needItem is left out of the output.
		/// </summary>
		private bool ShouldSerializeneedItem() { return needItemSpecified; }
		private void ResetneedItem() { needItemSpecified = false; }
		private string _sprite;
		[ProtoMember(6, IsRequired = false, Name = "sprite", DataFormat = DataFormat.Default)]
		public string sprite
		{
			get { return _sprite ?? string.Empty; }
			set { _sprite = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool spriteSpecified
		{
			get { return this._sprite != null; }
			set { if (value == (this._sprite == null)) this._sprite = value ? this.sprite : null; }
		}
		private bool ShouldSerializesprite() { return spriteSpecified; }
		private void Resetsprite() { spriteSpecified = false; }
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "TitleDetailECont_Assemble")]
	public class TitleDetailECont_Assemble : IExtensible
	{
		private readonly List<global::CusProtobuf.TitleDetailECont> _titleDetailEContList = new List<global::CusProtobuf.TitleDetailECont>();
		[ProtoMember(1, Name = "titleDetailEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.TitleDetailECont> titleDetailEContList
		{
			get { return _titleDetailEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
