/*
 * Carries one PBossState, as in BossKilledRsp, but under the protobuf-net contract name
 * BossReliveRsp.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"BossReliveRsp")]
	[global::System.Serializable]
	public class BossReliveRsp : global::ProtoBuf.IExtensible
	{
		public BossReliveRsp() {}
		
		/// <summary>
		/// Null until set or decoded; IsRequired marks field 1 as one the encoder always writes.
		/// </summary>
		private CusProtobuf.PBossState _bossState;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CusProtobuf.PBossState bossState
		{
			get { return _bossState; }
			set { _bossState = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds fields the contract does not declare, so re-encoding a decoded message keeps them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
