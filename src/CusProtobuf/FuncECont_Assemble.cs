/*
 * Wraps the Func table as repeated field 1 of FuncECont rows, in decoding order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The Func table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"FuncECont_Assemble")]
	public class FuncECont_Assemble : IExtensible
	{
		public FuncECont_Assemble() {}

		/// <summary>
		/// Created empty and never replaced, so readers need no null check and decoding appends
		/// into it.
		/// </summary>
		private readonly List<FuncECont> _funcEContList = new List<FuncECont>();
		[ProtoMember(1, Name=@"funcEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<FuncECont> funcEContList
		{
			get { return _funcEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
