/*
 * Wraps the mount model table as repeated field 1 of MountModelECont rows, in the order decoded.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The MountModel table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MountModelECont_Assemble")]
	public class MountModelECont_Assemble : IExtensible
	{
		public MountModelECont_Assemble() {}

		/// <summary>
		/// Readonly and created empty, so it is never null; decoding appends rows to this list
		/// rather than replacing it.
		/// </summary>
		private readonly List<MountModelECont> _mountModelEContList = new List<MountModelECont>();
		[ProtoMember(1, Name=@"mountModelEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<MountModelECont> mountModelEContList
		{
			get { return _mountModelEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
