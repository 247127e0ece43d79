/*
 * Protobuf-net wrapper holding the rows as one repeated field 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The AutoFight table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"AutoFightECont_Assemble")]
	public class AutoFightECont_Assemble : IExtensible
	{
		public AutoFightECont_Assemble() {}

		/// <summary>
		/// Read-only list: deserialization adds each row in wire order, and merging into a used
		/// instance appends after the rows it already holds.
		/// </summary>
		private readonly List<AutoFightECont> _autoFightEContList = new List<AutoFightECont>();
		[ProtoMember(1, Name=@"autoFightEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AutoFightECont> autoFightEContList
		{
			get { return _autoFightEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
