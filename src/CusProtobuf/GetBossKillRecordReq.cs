/*
 * Holds a single int, bossId, as required field 1 of the protobuf-net message
 * GetBossKillRecordReq.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"GetBossKillRecordReq")]
	[global::System.Serializable]
	public class GetBossKillRecordReq : global::ProtoBuf.IExtensible
	{
		public GetBossKillRecordReq() {}
		
		private int _bossId;
		/// <summary>
		/// IsRequired writes the field even when it is 0; TwosComplement encodes it as a plain
		/// varint, so a negative id takes ten bytes.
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
