/*
 * Wraps one PBossFatigue as required field 1 of the protobuf-net message UpdateBossFatigueRsp.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"UpdateBossFatigueRsp")]
	[global::System.Serializable]
	public class UpdateBossFatigueRsp : global::ProtoBuf.IExtensible
	{
		public UpdateBossFatigueRsp() {}
		
		/// <summary>
		/// Starts null; decoding replaces it with the nested fatigue type and value from field 1.
		/// </summary>
		private CusProtobuf.PBossFatigue _bossFatigue;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossFatigue", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public CusProtobuf.PBossFatigue bossFatigue
		{
			get { return _bossFatigue; }
			set { _bossFatigue = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
