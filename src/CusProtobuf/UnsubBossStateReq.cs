/*
 * Holds one required int, bossId, as field 1 of the protobuf-net message UnsubBossStateReq.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"UnsubBossStateReq")]
	[global::System.Serializable]
	public class UnsubBossStateReq : global::ProtoBuf.IExtensible
	{
		public UnsubBossStateReq() {}
		
		private int _bossId;
		/// <summary>
		/// Always written, even as 0; TwosComplement makes negatives take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
