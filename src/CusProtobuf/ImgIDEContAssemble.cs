/*
 * Defines a protobuf-net message with a required numeric id and two required strings, plus a
 * wrapper message holding a repeated list of them under field 1. Neither class has logic beyond
 * storage. Each keeps a lazily created extension object through GetExtensionObject, so unknown
 * fields read from a stream are kept.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name = "ImgIDECont")]
	public class ImgIDECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _img_cn_a;
		[ProtoMember(2, IsRequired = true, Name = "img_cn_a", DataFormat = DataFormat.Default)]
		public string img_cn_a
		{
			get { return _img_cn_a; }
			set { _img_cn_a = value; }
		}
		private string _imgn_a;
		[ProtoMember(3, IsRequired = true, Name = "imgn_a", DataFormat = DataFormat.Default)]
		public string imgn_a
		{
			get { return _imgn_a; }
			set { _imgn_a = value; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "ImgIDECont_Assemble")]
	public class ImgIDECont_Assemble : IExtensible
	{
		/// <summary>
		/// Read-only and created up front, so the serializer appends decoded items into this list
		/// instead of assigning a new one; callers fill it the same way.
		/// </summary>
		private readonly List<global::CusProtobuf.ImgIDECont> _imgIDEContList = new List<global::CusProtobuf.ImgIDECont>();
		[ProtoMember(1, Name = "imgIDEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.ImgIDECont> imgIDEContList
		{
			get { return _imgIDEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
