/*
 * Wraps a repeated list of PokedexECont messages at tag 1, letting a whole collection serialize as
 * one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	[Serializable, ProtoContract(Name = @"PokedexECont_Assemble")]
	public class PokedexECont_Assemble : IExtensible
	{

		/// <summary>
		/// Getter-only: deserializing appends into this existing list, and an empty list puts no
		/// tag 1 on the wire.
		/// </summary>
		private readonly List<CusProtobuf.PokedexECont> _pokedexEContList = new List<CusProtobuf.PokedexECont>();
		[ProtoMember(1, Name = @"pokedexEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.PokedexECont> pokedexEContList
		{
			get { return _pokedexEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
