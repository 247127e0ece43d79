/*
 * Wraps a repeated list of GrowPokeECont messages at tag 1, so a whole collection serializes as
 * one message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	[Serializable, ProtoContract(Name = @"GrowPokeECont_Assemble")]
	public class GrowPokeECont_Assemble : IExtensible
	{

		/// <summary>
		/// Getter-only: protobuf-net adds into this same list when reading, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly List<CusProtobuf.GrowPokeECont> _growPokeEContList = new List<CusProtobuf.GrowPokeECont>();
		[ProtoMember(1, Name = @"growPokeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.GrowPokeECont> growPokeEContList
		{
			get { return _growPokeEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
