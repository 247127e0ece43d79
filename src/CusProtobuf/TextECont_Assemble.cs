/*
 * Holds every TextECont row of the Text table as repeated field 1, kept in the order they were
 * read; no index by id is built here.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The Text table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"TextECont_Assemble")]
	public class TextECont_Assemble : IExtensible
	{
		public TextECont_Assemble() {}

		/// <summary>
		/// Getter-only; rows are appended in place during reading, and two rows with the same id
		/// are both kept.
		/// </summary>
		private readonly List<TextECont> _textEContList = new List<TextECont>();
		[ProtoMember(1, Name=@"textEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<TextECont> textEContList
		{
			get { return _textEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
