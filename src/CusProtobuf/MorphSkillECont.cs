/*
 * Defines a protobuf-net message with two required fields, an unsigned id and a string skill, and
 * a wrapper that serializes a list of them under repeated tag 1. Neither class has optional
 * fields, so there are no Specified flags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"MorphSkillECont")]
	public class MorphSkillECont : IExtensible
	{
		public MorphSkillECont() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _skill;
		[ProtoMember(2, IsRequired = true, Name=@"skill", DataFormat = DataFormat.Default)]
		public string skill
		{
			// There is no null coalescing here, so skill returns null until a value is assigned or
			// read from the wire.
			get { return _skill; }
			set { _skill = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable]
	[ProtoContract(Name=@"MorphSkillECont_Assemble")]
	public class MorphSkillECont_Assemble : IExtensible
	{
		public MorphSkillECont_Assemble() {}
		
		/// <summary>
		/// Starts empty and stays the same instance, so adding entries to it is the only way to
		/// fill it.
		/// </summary>
		private readonly System.Collections.Generic.List<MorphSkillECont> _morphSkillEContList = new System.Collections.Generic.List<MorphSkillECont>();
		[ProtoMember(1, Name=@"morphSkillEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<MorphSkillECont> morphSkillEContList
		{
			get { return _morphSkillEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
