/*
 * Defines two protobuf-net message contracts: a flat record and a container that carries a list of
 * those records under field 1. The record has sixteen required members (tags 1 to 16), each backed
 * by a plain field, and eleven optional members (tags 17 to 27), each backed by a nullable field.
 * Every optional member follows the same pattern. A getter reads absence as a default value, a
 * Specified flag reports or toggles presence, and ShouldSerialize/Reset methods let the serializer
 * skip absent members. Fields the contract does not know about survive a round trip through the
 * extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CusProtobuf
{
    [global::ProtoBuf.ProtoContract(Name = @"CollectECont")]
    [Serializable]
	public class CollectECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The required members use plain fields. A new record holds 0 or null in each one until
		/// assigned, and protobuf-net writes required members even when they hold their default. So
		/// an unset id still goes out as 0.
		/// </summary>
		private uint _id;
		private uint _fatigueType;
		private uint _collectType;
		private uint _refresh;
		private uint _arg1;
		private uint _disappear;
		private uint _nunber;
		/// <summary>
		/// The getters for the required string members (destination, worldLvlSection, npcid) have
		/// no empty-string fallback, so they return null until a value is assigned.
		/// </summary>
		private string _destination;
		private uint _time;
		private uint _entityId;
		private uint _trigger;
		private uint _arg2;
		private uint _obtain;
		private string _worldLvlSection;
		private uint _reward;
		private string _npcid;
		private string _collectTrigger;
		private string _collectArg;
		private string _info;
		/// <summary>
		/// A null in one of these nullable fields means the optional member is absent. That is
		/// distinct from a present value of 0, and only present values are written.
		/// </summary>
		private uint? _times;
		private uint? _mapIcon;
		private uint? _MaxCue;
		private uint? _buff;
		private uint? _name;
		private uint? _dupMaxId;
		private uint? _angry;
		private uint? _argsName;
		/// <summary>
		/// Holds the fields read from input whose tags match no member here, so they can be written
		/// back out. It stays null until GetExtensionObject is called with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		
		/// <summary>
		/// TwosComplement on a uint is the plain varint encoding. Small values take fewer bytes: 5
		/// fits in one byte, while values near uint.MaxValue take five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"fatigueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fatigueType
		{
			get { return _fatigueType; }
			set { _fatigueType = value; }
		}
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"collectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint collectType
		{
			get { return _collectType; }
			set { _collectType = value; }
		}
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"refresh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint refresh
		{
			get { return _refresh; }
			set { _refresh = value; }
		}
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"arg1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint arg1
		{
			get { return _arg1; }
			set { _arg1 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"disappear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint disappear
		{
			get { return _disappear; }
			set { _disappear = value; }
		}
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"nunber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nunber
		{
			get { return _nunber; }
			set { _nunber = value; }
		}
		
		/// <summary>
		/// DataFormat.Default on a string is the standard length-prefixed UTF-8 encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"destination", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string destination
		{
			get { return _destination; }
			set { _destination = value; }
		}
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"entityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityId
		{
			get { return _entityId; }
			set { _entityId = value; }
		}
		
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"trigger", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint trigger
		{
			get { return _trigger; }
			set { _trigger = value; }
		}
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"arg2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint arg2
		{
			get { return _arg2; }
			set { _arg2 = value; }
		}
		
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"obtain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint obtain
		{
			get { return _obtain; }
			set { _obtain = value; }
		}
		
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"worldLvlSection", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string worldLvlSection
		{
			get { return _worldLvlSection; }
			set { _worldLvlSection = value; }
		}
		
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"npcid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string npcid
		{
			get { return _npcid; }
			set { _npcid = value; }
		}
		
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"collectTrigger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string collectTrigger
		{
			// Absence reads as empty text here, so an empty result cannot tell an absent member
			// from a stored empty string. Check collectTriggerSpecified for that.
			get { return _collectTrigger ?? string.Empty; }
			set { _collectTrigger = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool collectTriggerSpecified
		{
			get { return _collectTrigger != null; }
			set
			{
				// The setter changes the field only when the requested state differs from the
				// current one. Example: if the field is null, setting true stores the getter's
				// fallback, string.Empty, which makes the member present but empty. If the field
				// holds "x", setting true leaves "x" alone and setting false makes it null again.
				if (value == (_collectTrigger == null))
					_collectTrigger = value ? this.collectTrigger : (string)null;
			}
		}
	
		/// <summary>
		/// protobuf-net and System.ComponentModel look up ShouldSerialize and Reset methods by
		/// name. Renaming the member without renaming these methods stops them being found, and the
		/// member would then always be written.
		/// </summary>
		private bool ShouldSerializecollectTrigger() { return collectTriggerSpecified; }
		/// <summary>
		/// Reset goes through the Specified setter, so the member returns to null (absent) rather
		/// than to an empty string.
		/// </summary>
		private void ResetcollectTrigger() { collectTriggerSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"collectArg", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string collectArg
		{
			get { return _collectArg ?? string.Empty; }
			set { _collectArg = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool collectArgSpecified
		{
			get { return _collectArg != null; }
			set
			{
				if (value == (_collectArg == null))
					_collectArg = value ? this.collectArg : (string)null;
			}
		}
	
		private bool ShouldSerializecollectArg() { return collectArgSpecified; }
		private void ResetcollectArg() { collectArgSpecified = false; }
		
		/// <summary>
		/// This is the last optional string member; tags 20 to 27 after it are optional uint
		/// members using the same presence pattern.
		/// </summary>
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string info
		{
			get { return _info ?? string.Empty; }
			set { _info = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool infoSpecified
		{
			get { return _info != null; }
			set
			{
				if (value == (_info == null))
					_info = value ? this.info : (string)null;
			}
		}
	
		private bool ShouldSerializeinfo() { return infoSpecified; }
		private void Resetinfo() { infoSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint times
		{
			// An absent member reads as 0, the same as a stored 0; timesSpecified tells the two
			// apart.
			get { return _times ?? default(uint); }
			set { _times = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timesSpecified
		{
			get { return _times != null; }
			set
			{
				// Example: if _times is null, setting timesSpecified to true stores 0 and the
				// member is then written as 0. If times was already set to 7, setting the flag to
				// true keeps 7, and setting it to false clears the field back to null.
				if (value == (_times == null))
					_times = value ? this.times : (uint?)null;
			}
		}
	
		private bool ShouldSerializetimes() { return timesSpecified; }
		private void Resettimes() { timesSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"mapIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint mapIcon
		{
			get { return _mapIcon ?? default(uint); }
			set { _mapIcon = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool mapIconSpecified
		{
			get { return _mapIcon != null; }
			set
			{
				if (value == (_mapIcon == null))
					_mapIcon = value ? this.mapIcon : (uint?)null;
			}
		}
	
		private bool ShouldSerializemapIcon() { return mapIconSpecified; }
		private void ResetmapIcon() { mapIconSpecified = false; }
		
		/// <summary>
		/// This member's name, its wire name and its helper methods all use the capitalised
		/// spelling MaxCue. A renamed helper would no longer match the member the serializer looks
		/// for.
		/// </summary>
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"MaxCue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint MaxCue
		{
			get { return _MaxCue ?? default(uint); }
			set { _MaxCue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MaxCueSpecified
		{
			get { return _MaxCue != null; }
			set
			{
				if (value == (_MaxCue == null))
					_MaxCue = value ? this.MaxCue : (uint?)null;
			}
		}
	
		private bool ShouldSerializeMaxCue() { return MaxCueSpecified; }
		private void ResetMaxCue() { MaxCueSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint buff
		{
			get { return _buff ?? default(uint); }
			set { _buff = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool buffSpecified
		{
			get { return _buff != null; }
			set
			{
				if (value == (_buff == null))
					_buff = value ? this.buff : (uint?)null;
			}
		}
	
		private bool ShouldSerializebuff() { return buffSpecified; }
		private void Resetbuff() { buffSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint name
		{
			get { return _name ?? default(uint); }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			set
			{
				if (value == (_name == null))
					_name = value ? this.name : (uint?)null;
			}
		}
	
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"dupMaxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dupMaxId
		{
			get { return _dupMaxId ?? default(uint); }
			set { _dupMaxId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dupMaxIdSpecified
		{
			get { return _dupMaxId != null; }
			set
			{
				if (value == (_dupMaxId == null))
					_dupMaxId = value ? this.dupMaxId : (uint?)null;
			}
		}
	
		private bool ShouldSerializedupMaxId() { return dupMaxIdSpecified; }
		private void ResetdupMaxId() { dupMaxIdSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint angry
		{
			get { return _angry ?? default(uint); }
			set { _angry = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool angrySpecified
		{
			get { return _angry != null; }
			set
			{
				if (value == (_angry == null))
					_angry = value ? this.angry : (uint?)null;
			}
		}
	
		private bool ShouldSerializeangry() { return angrySpecified; }
		private void Resetangry() { angrySpecified = false; }
		
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"argsName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint argsName
		{
			get { return _argsName ?? default(uint); }
			set { _argsName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool argsNameSpecified
		{
			get { return _argsName != null; }
			set
			{
				if (value == (_argsName == null))
					_argsName = value ? this.argsName : (uint?)null;
			}
		}
	
		private bool ShouldSerializeargsName() { return argsNameSpecified; }
		/// <summary>
		/// Like the other Reset methods, this clears the member to null so it is skipped when the
		/// record is next serialized.
		/// </summary>
		private void ResetargsName() { argsNameSpecified = false; }
		
		/// <summary>
		/// Hands protobuf-net the store for unknown fields. When createIfMissing is true and no
		/// store exists yet, one is created in extensionObject. Otherwise the current value,
		/// possibly null, is returned.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Wraps a whole set of records in one message, so a single read or write covers every record.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CollectECont_Assemble")]
    [Serializable]
	public class CollectECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and never replaced. Callers and the deserializer fill it by
		/// adding items, and the property never returns null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CollectECont> _collectEContList = new global::System.Collections.Generic.List<CollectECont>();
		/// <summary>
		/// A repeated field in which each element is written as a nested message under tag 1. An
		/// empty list writes no bytes, and reading a message with no tag-1 entries leaves the list
		/// empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"collectEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CollectECont> collectEContList
		{
			get { return _collectEContList; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
