/*
 * Holds four optional integer fields as a protobuf-net message contract, each backed by a nullable
 * int so an unset field can be told apart from one set to zero. A public property reads the stored
 * value or 0, its Specified companion reports and toggles presence, and the private
 * ShouldSerialize/Reset pair lets the serializer write a field only when it is present. Unknown
 * fields met while reading are kept in an extension object so they survive a round trip.
 */
using System;
using System.ComponentModel;
using pb = global::ProtoBuf;

namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PMonsterProp")]
	public class PMonsterProp : pb::IExtensible
	{
		public PMonsterProp() {}
		
		private int? _monsterId;
		/// <summary>
		/// Field number 1 is the wire tag; TwosComplement writes a plain varint, so a negative
		/// value costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"monsterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int monsterId
		{
			get { return _monsterId ?? default(int); }
			set { _monsterId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool monsterIdSpecified
		{
			get { return _monsterId != null; }
			// Acts only when the requested state differs from the current one: true on an unset
			// field stores the getter's fallback, so a fresh object gets _monsterId = 0 and then
			// writes 0 to the wire; false on a set field clears it back to null.
			set { if (value == (_monsterId == null)) _monsterId = value ? this.monsterId : (int?)null; }
		}
		private bool ShouldSerializemonsterId() { return monsterIdSpecified; }
		private void ResetmonsterId() { monsterIdSpecified = false; }
		
		private int? _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level ?? default(int); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }
		
		private int? _bossId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId ?? default(int); }
			set { _bossId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bossIdSpecified
		{
			get { return _bossId != null; }
			set { if (value == (_bossId == null)) _bossId = value ? this.bossId : (int?)null; }
		}
		private bool ShouldSerializebossId() { return bossIdSpecified; }
		private void ResetbossId() { bossIdSpecified = false; }
		
		private int? _createTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int createTime
		{
			get { return _createTime ?? default(int); }
			set { _createTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool createTimeSpecified
		{
			get { return _createTime != null; }
			set { if (value == (_createTime == null)) _createTime = value ? this.createTime : (int?)null; }
		}
		private bool ShouldSerializecreateTime() { return createTimeSpecified; }
		private void ResetcreateTime() { createTimeSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
