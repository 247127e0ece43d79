/*
 * Describes one boss with two required ints, bossId and isDead, and three optional members:
 * reliveTime, firstKillerId and firstKillerNick. The optional members are backed by nullable
 * fields. Their getters return 0 or an empty string when absent, and their Specified flags tell an
 * absent value from a sent default. protobuf-net checks each ShouldSerialize method by name, so
 * absent optionals are left off the wire. BossKilledRsp, BossReliveRsp and GetBossListRsp all
 * carry this type.
 */
using System;
using CusProtobuf;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"PBossState")]
	[global::System.Serializable]
	public class PBossState : global::ProtoBuf.IExtensible
	{
		public PBossState() {}
		
		private int _bossId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId; }
			set { _bossId = value; }
		}
		private int _isDead;
		/// <summary>
		/// An int on the wire rather than a bool, and required, so 0 is written too.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		/// <summary>
		/// Nullable so that a missing field 3 is kept apart from a sent 0.
		/// </summary>
		private int? _reliveTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reliveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reliveTime
		{
			get { return _reliveTime ?? default(int); }
			set { _reliveTime = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool reliveTimeSpecified {
			get { return _reliveTime != null; }
			// Only acts when the requested state differs: true on null stores the getter's 0,
			// false on a value sets null; with _reliveTime 120, setting true keeps 120.
			set { if (value == (_reliveTime == null)) _reliveTime = value ? reliveTime : (int?)null; }
		}
		private bool ShouldSerializereliveTime() { return reliveTimeSpecified; }
		private void ResetreliveTime() { reliveTimeSpecified = false; }

		/// <summary>
		/// A 64-bit field, unlike the int playerId in PBossKillRecord; TwosComplement writes it as
		/// a varint.
		/// </summary>
		private long? _firstKillerId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"firstKillerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long firstKillerId
		{
			get { return _firstKillerId ?? default(long); }
			set { _firstKillerId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool firstKillerIdSpecified {
			get { return _firstKillerId != null; }
			set { if (value == (_firstKillerId == null)) _firstKillerId = value ? firstKillerId : (long?)null; }
		}
		private bool ShouldSerializefirstKillerId() { return firstKillerIdSpecified; }
		private void ResetfirstKillerId() { firstKillerIdSpecified = false; }

		private string _firstKillerNick;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"firstKillerNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string firstKillerNick
		{
			// Returns an empty string when field 5 is absent, so firstKillerNickSpecified is
			// needed to tell that from a sent empty nick.
			get { return _firstKillerNick ?? ""; }
			set { _firstKillerNick = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool firstKillerNickSpecified {
			get { return _firstKillerNick != null; }
			// Setting true on a null nick stores the empty string from the getter, which then
			// serializes; setting false drops it to null.
			set { if (value == (_firstKillerNick == null)) _firstKillerNick = value ? firstKillerNick : (string)null; }
		}
		private bool ShouldSerializefirstKillerNick() { return firstKillerNickSpecified; }
		private void ResetfirstKillerNick() { firstKillerNickSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
