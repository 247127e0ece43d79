/*
 * Wraps the scene effect rows in one repeated field, so a whole table can be read or written as a
 * single message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The SceneFx table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SceneFxECont_Assemble")]
	public class SceneFxECont_Assemble : IExtensible
	{
		public SceneFxECont_Assemble() {}

		/// <summary>
		/// Created empty with the object and never replaced. Deserialization appends rows here, and
		/// an empty list writes no bytes for this field.
		/// </summary>
		private readonly List<SceneFxECont> _sceneFxEContList = new List<SceneFxECont>();
		[ProtoMember(1, Name=@"sceneFxEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SceneFxECont> sceneFxEContList
		{
			get { return _sceneFxEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
