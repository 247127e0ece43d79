/*
 * Defines a protobuf-net message made only of repeated fields: a list of ints, a list of
 * PBossFatigue and a list of PBossAssistScore. Each list is created once, is readonly and has no
 * setter, so decoding and callers both add to the same instance. An empty list writes nothing and
 * reads back as empty, not null.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"InitBossSystemRsp")]
	[global::System.Serializable]
	public class InitBossSystemRsp : global::ProtoBuf.IExtensible
	{
		public InitBossSystemRsp() {}

		/// <summary>
		/// Never null; an absent field 1 leaves it empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _subList = new global::System.Collections.Generic.List<int>();

		/// <summary>
		/// Without IsPacked, each int is written under its own tag as a varint, and a negative
		/// entry takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"subList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> subList
		{
			get { return _subList; }
		}

		private readonly global::System.Collections.Generic.List<CusProtobuf.PBossFatigue> _bossFatigues = new global::System.Collections.Generic.List<CusProtobuf.PBossFatigue>();

		/// <summary>
		/// Each element is a nested PBossFatigue message, written in list order under field 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"bossFatigues", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.PBossFatigue> bossFatigues
		{
			get { return _bossFatigues; }
		}
		
		private readonly global::System.Collections.Generic.List<CusProtobuf.PBossAssistScore> _assistScores = new global::System.Collections.Generic.List<CusProtobuf.PBossAssistScore>();

		/// <summary>
		/// Each element is a nested PBossAssistScore; UpdateBossAssistScoreRsp carries a single one
		/// of the same type.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"assistScores", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.PBossAssistScore> assistScores
		{
			get { return _assistScores; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
