/*
 * Pairs two required ints, scoreType and value, and is used as a list element in InitBossSystemRsp
 * and as the single payload of UpdateBossAssistScoreRsp.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"PBossAssistScore")]
	[global::System.Serializable]
	public class PBossAssistScore : global::ProtoBuf.IExtensible
	{
		public PBossAssistScore() {}
		
		private int _scoreType;
		/// <summary>
		/// Required, so it is written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"scoreType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreType
		{
			get { return _scoreType; }
			set { _scoreType = value; }
		}
		private int _value;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			// Inside this setter the keyword value is the incoming argument, not the property, so
			// the new number is stored.
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
