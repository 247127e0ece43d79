/*
 * Wraps the footprint effect table as repeated field 1 of rows, kept in the order they are
 * decoded.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The FootMarkFx table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"FootMarkFxECont_Assemble")]
	public class FootMarkFxECont_Assemble : IExtensible
	{
		public FootMarkFxECont_Assemble() {}

		/// <summary>
		/// Get-only and created empty, so the list is never null and decoding appends rows to it.
		/// </summary>
		private readonly List<FootMarkFxECont> _footMarkFxEContList = new List<FootMarkFxECont>();
		[ProtoMember(1, Name=@"footMarkFxEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FootMarkFxECont> footMarkFxEContList
		{
			get { return _footMarkFxEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
