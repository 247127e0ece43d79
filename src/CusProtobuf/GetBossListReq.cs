/*
 * Holds one int, bossType, as required field 1 of the protobuf-net message GetBossListReq.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"GetBossListReq")]
	[global::System.Serializable]
	public class GetBossListReq : global::ProtoBuf.IExtensible
	{
		public GetBossListReq() {}
		
		private int _bossType;
		/// <summary>
		/// Always written because of IsRequired, even at 0; encoded as a varint, so negatives take
		/// ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossType
		{
			get { return _bossType; }
			set { _bossType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
