/*
 * Records one kill as three required fields: an int playerId, a string nick and an int killTime.
 * GetBossKillRecordRsp holds these in its recordList.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"PBossKillRecord")]
	[global::System.Serializable]
	public class PBossKillRecord : global::ProtoBuf.IExtensible
	{
		public PBossKillRecord() {}
		
		private int _playerId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		/// <summary>
		/// Unlike the optional strings in the other messages, this getter returns the field as
		/// stored, so an unset nick reads as null, not empty.
		/// </summary>
		private string _nick;
		/// <summary>
		/// Required, so the encoder writes field 2 for every record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private int _killTime;
		/// <summary>
		/// Required varint field; its unit is whatever the sender uses.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"killTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int killTime
		{
			get { return _killTime; }
			set { _killTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
