/*
 * Holds the rows of one table as a single protobuf-net message. Every row is written as a repeated
 * entry under tag 1, and reading adds each decoded row to the same list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The Npc table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"NpcECont_Assemble")]
	public class NpcECont_Assemble : IExtensible
	{
		public NpcECont_Assemble() {}

		/// <summary>
		/// There is no setter, so the list is created once with the object and protobuf-net fills
		/// it in place when decoding.
		/// </summary>
		private readonly List<NpcECont> _npcEContList = new List<NpcECont>();
		[ProtoMember(1, Name=@"npcEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<NpcECont> npcEContList
		{
			get { return _npcEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
