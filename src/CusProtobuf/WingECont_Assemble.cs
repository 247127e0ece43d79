/*
 * Holds every WingECont row of the Wing table as repeated field 1, in the order they were read,
 * with no index by id.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The Wing table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"WingECont_Assemble")]
	public class WingECont_Assemble : IExtensible
	{
		public WingECont_Assemble() {}

		/// <summary>
		/// Getter-only; reading appends rows here, and an empty table writes no bytes.
		/// </summary>
		private readonly List<WingECont> _wingEContList = new List<WingECont>();
		[ProtoMember(1, Name=@"wingEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<WingECont> wingEContList
		{
			get { return _wingEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
