/*
 * Defines a protobuf-net message pairing a required id with a required texName string, plus a
 * wrapper whose field 1 is a repeated list of those messages. Neither value has a default, so
 * texName stays null until it is set.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name = "PreLoadUiECont")]
	public class PreLoadUiECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _texName;
		[ProtoMember(2, IsRequired = true, Name = "texName", DataFormat = DataFormat.Default)]
		public string texName
		{
			get { return _texName; }
			set { _texName = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "PreLoadUiECont_Assemble")]
	public class PreLoadUiECont_Assemble : IExtensible
	{
		/// <summary>
		/// The list has no setter; it starts empty and is filled in place, both by callers and
		/// during deserialization.
		/// </summary>
		private readonly List<global::CusProtobuf.PreLoadUiECont> _preLoadUiEContList = new List<global::CusProtobuf.PreLoadUiECont>();
		[ProtoMember(1, Name = "preLoadUiEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.PreLoadUiECont> preLoadUiEContList
		{
			get { return _preLoadUiEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
