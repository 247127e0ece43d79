/*
 * Holds every UIFxECont row of the UIFx table as repeated field 1, in the order they were read,
 * with no index by id.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The UIFx table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"UIFxECont_Assemble")]
	public class UIFxECont_Assemble : IExtensible
	{
		public UIFxECont_Assemble() {}

		/// <summary>
		/// Getter-only; reading appends rows here, and an empty table writes no bytes.
		/// </summary>
		private readonly List<UIFxECont> _uIFxEContList = new List<UIFxECont>();
		[ProtoMember(1, Name=@"uIFxEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<UIFxECont> uIFxEContList
		{
			get { return _uIFxEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
