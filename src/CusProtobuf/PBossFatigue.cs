/*
 * Pairs two required ints, fatigueType and value; InitBossSystemRsp lists them and
 * UpdateBossFatigueRsp carries one.
 */
using System;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"PBossFatigue")]
	[global::System.Serializable]
	public class PBossFatigue : global::ProtoBuf.IExtensible
	{
		public PBossFatigue() {}
		
		private int _fatigueType;
		/// <summary>
		/// IsRequired writes 0 as well; TwosComplement makes negatives take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fatigueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fatigueType
		{
			get { return _fatigueType; }
			set { _fatigueType = value; }
		}
		private int _value;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			// The keyword value here means the setter's argument, not the property of the same
			// name.
			set { _value = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
