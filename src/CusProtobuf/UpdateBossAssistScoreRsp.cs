/*
 * Wraps one PBossAssistScore as required field 1 of the protobuf-net message
 * UpdateBossAssistScoreRsp.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"UpdateBossAssistScoreRsp")]
	[global::System.Serializable]
	public class UpdateBossAssistScoreRsp : global::ProtoBuf.IExtensible
	{
		public UpdateBossAssistScoreRsp() {}
		
		/// <summary>
		/// Null until assigned or decoded; the nested message holds both a score type and a value.
		/// </summary>
		private CusProtobuf.PBossAssistScore _assistScore;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"assistScore", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CusProtobuf.PBossAssistScore assistScore
		{
			get { return _assistScore; }
			set { _assistScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
