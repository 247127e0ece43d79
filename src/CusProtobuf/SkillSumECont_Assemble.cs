/*
 * Holds every SkillSumECont row of the SkillSum table as one protobuf message, with the rows kept
 * as repeated field 1 in the order they were read.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The SkillSum table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SkillSumECont_Assemble")]
	public class SkillSumECont_Assemble : IExtensible
	{
		public SkillSumECont_Assemble() {}

		/// <summary>
		/// Getter-only, so the deserializer appends rows into this list in place; an empty table
		/// writes no bytes at all.
		/// </summary>
		private readonly List<SkillSumECont> _skillSumEContList = new List<SkillSumECont>();
		[ProtoMember(1, Name=@"skillSumEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SkillSumECont> skillSumEContList
		{
			get { return _skillSumEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
