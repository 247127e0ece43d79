/*
 * Wraps every skill effect row in one repeated field, so the table loads or saves as a single
 * message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The SkillEffect table: its rows in file order.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SkillEffectECont_Assemble")]
	public class SkillEffectECont_Assemble : IExtensible
	{
		public SkillEffectECont_Assemble() {}

		/// <summary>
		/// Built empty at construction and has no setter. Reading appends rows here in wire order,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly List<SkillEffectECont> _skillEffectEContList = new List<SkillEffectECont>();
		[ProtoMember(1, Name=@"skillEffectEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<SkillEffectECont> skillEffectEContList
		{
			get { return _skillEffectEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
