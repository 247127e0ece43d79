/*
 * Holds one record of an entry table as a protobuf-net message, with a required unsigned id and
 * many optional unsigned-integer and string fields, each bound to a fixed tag number. Every
 * optional field uses the same scheme: a nullable backing field, where null means absent, and a
 * public property that reads absent as 0 or the empty string. Each field's Specified flag and its
 * ShouldSerialize and Reset methods all read or change that backing field, so writing through any
 * of them changes whether the field is encoded. The serializer reads and writes the properties,
 * and it keeps unknown tags in the extension object so they survive a read-then-write round trip.
 */
using System;
using ProtoBuf;

///< 功能入口表
namespace CusProtobuf
{
	/// <summary>
	/// The wire format carries only tag numbers and values, never member or contract names, so the
	/// Name here and on each member matters only where a name-based description of the type is
	/// produced; renaming a property is harmless on the wire, while changing a tag number is not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FuncECont")]
	public class FuncECont : IExtensible
	{
		/// <summary>
		/// The empty constructor leaves every nullable backing field null, so a new instance has
		/// every optional field unset, every Specified flag false, and nothing but id to encode.
		/// </summary>
		public FuncECont() {}
		
		/// <summary>
		/// Unlike every other field, id has a plain uint backing field with no nullable wrapper and
		/// no Specified companion, so it can never be absent in memory; a fresh instance holds 0
		/// here until assigned.
		/// </summary>
		private uint _id;
		/// <summary>
		/// IsRequired = true makes protobuf-net write tag 1 on every serialize, even when the value
		/// is 0, because there is no ShouldSerialize test for it. After a read, an id of 0 cannot
		/// show whether the stream held 0 or left the tag out, since nothing records presence for
		/// this field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// A null value here means the field is absent. The property below, titleSpecified,
		/// ShouldSerializetitle and Resettitle all read or write this one field, so presence has a
		/// single source of truth.
		/// </summary>
		private uint? _title;
		/// <summary>
		/// Tag 2 is encoded as a varint. IsRequired = false lets protobuf-net skip the tag when
		/// ShouldSerializetitle returns false, so an unset title costs no bytes in the output.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint title
		{
			// Reading an unset field yields 0 instead of throwing, so callers that must tell
			// "absent" from "explicitly 0" have to check titleSpecified rather than the value.
			get { return _title ?? default(uint); }
			// Any assignment, including 0, stores a non-null value and so marks the field present;
			// for example, title = 0 makes titleSpecified true, and the tag is then written with
			// value 0. A uint cannot be null, so this setter can never clear the field.
			set { _title = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the flag itself out of XmlSerializer output, and Browsable(false) hides
		/// it from property grids; the flag exists for code that needs to query or toggle presence.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleSpecified
		{
			// Presence is derived only from the backing field being non-null, never from the
			// value, so a stored 0 still counts as specified.
			get { return _title != null; }
			set
			{
				// The branch runs only when the requested state differs from the current one. On a
				// fresh object, setting true finds _title null, so the test is true == true, and
				// the field becomes the getter's default, 0, and is now present. Setting true
				// again when _title is 7 gives true == false, so 7 is kept. Setting false when 7
				// is stored gives false == false and stores null, so the value is lost and the
				// next read yields 0.
				if (value == (_title == null))
					_title = value ? this.title : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net looks for a method named ShouldSerialize plus the member name and calls it
		/// before writing; returning the Specified flag means absent fields are skipped, while
		/// present ones are written even when they hold 0.
		/// </summary>
		private bool ShouldSerializetitle() { return titleSpecified; }
		/// <summary>
		/// Reset plus the member name follows the .NET Reset/ShouldSerialize naming convention; it
		/// clears the field through the Specified setter, which sets the backing field to null
		/// instead of storing 0.
		/// </summary>
		private void Resettitle() { titleSpecified = false; }
		
		/// <summary>
		/// Same presence scheme as title, bound to tag 3: null means absent, a read of an absent
		/// field yields 0, and any assignment marks it present.
		/// </summary>
		private uint? _dupType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dupType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dupType
		{
			// Code that compares dupType with 0 cannot tell an unset field from one that holds 0
			// on the wire; check dupTypeSpecified when the difference matters.
			get { return _dupType ?? default(uint); }
			set { _dupType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dupTypeSpecified
		{
			get { return _dupType != null; }
			set
			{
				// For example, after dupType = 5, setting dupTypeSpecified = true changes nothing
				// (true == false), and setting it false stores null, so reading dupType afterwards
				// yields 0 and tag 3 is no longer written.
				if (value == (_dupType == null))
					_dupType = value ? this.dupType : (uint?)null;
			}
		}
		private bool ShouldSerializedupType() { return dupTypeSpecified; }
		private void ResetdupType() { dupTypeSpecified = false; }
		
		/// <summary>
		/// Tag 4 follows the same nullable-uint scheme; teamType and teamTypeSpecified must be
		/// changed only through their properties or the Reset method, so presence and value stay
		/// consistent.
		/// </summary>
		private uint? _teamType;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"teamType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint teamType
		{
			get { return _teamType ?? default(uint); }
			set { _teamType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamTypeSpecified
		{
			get { return _teamType != null; }
			set
			{
				if (value == (_teamType == null))
					_teamType = value ? this.teamType : (uint?)null;
			}
		}
		private bool ShouldSerializeteamType() { return teamTypeSpecified; }
		private void ResetteamType() { teamTypeSpecified = false; }
		
		/// <summary>
		/// dupGroup is encoded under tag 5 as a varint and is dropped from the output whenever this
		/// backing field is null.
		/// </summary>
		private uint? _dupGroup;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dupGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dupGroup
		{
			get { return _dupGroup ?? default(uint); }
			set { _dupGroup = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dupGroupSpecified
		{
			get { return _dupGroup != null; }
			set
			{
				if (value == (_dupGroup == null))
					_dupGroup = value ? this.dupGroup : (uint?)null;
			}
		}
		private bool ShouldSerializedupGroup() { return dupGroupSpecified; }
		private void ResetdupGroup() { dupGroupSpecified = false; }
		
		/// <summary>
		/// activityId is bound to tag 6. Nothing in this class links it to limitActivityId at tag
		/// 46 or limitActivityType at tag 57; each field is encoded on its own.
		/// </summary>
		private uint? _activityId;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint activityId
		{
			get { return _activityId ?? default(uint); }
			set { _activityId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool activityIdSpecified
		{
			get { return _activityId != null; }
			set
			{
				if (value == (_activityId == null))
					_activityId = value ? this.activityId : (uint?)null;
			}
		}
		private bool ShouldSerializeactivityId() { return activityIdSpecified; }
		private void ResetactivityId() { activityIdSpecified = false; }
		
		/// <summary>
		/// String fields use a plain reference as the backing field, so null plays the same
		/// "absent" role that a null nullable uint plays for the number fields; the empty string is
		/// a real, present value.
		/// </summary>
		private string _super;
		/// <summary>
		/// DataFormat.Default for a string means a length-delimited UTF-8 value under tag 7; an
		/// empty string present here still writes the tag with a zero length.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"super", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string super
		{
			// An absent string reads as string.Empty, so callers never get null from this getter,
			// but they also cannot tell absent from empty without superSpecified.
			get { return _super ?? string.Empty; }
			// Unlike the uint setters, assigning null here does clear the field, so super = null
			// and superSpecified = false have the same effect.
			set { _super = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool superSpecified
		{
			get { return _super != null; }
			set
			{
				// Setting true on an absent string stores the getter's fallback, string.Empty, so
				// the field becomes present and encodes as an empty tag-7 value; setting false on
				// "abc" stores null and drops the text.
				if (value == (_super == null))
					_super = value ? this.super : (string)null;
			}
		}
		private bool ShouldSerializesuper() { return superSpecified; }
		private void Resetsuper() { superSpecified = false; }
		
		/// <summary>
		/// fid, tag 8, is an optional varint; like the other uint fields it reads as 0 when absent.
		/// </summary>
		private uint? _fid;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint fid
		{
			get { return _fid ?? default(uint); }
			set { _fid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fidSpecified
		{
			get { return _fid != null; }
			set
			{
				if (value == (_fid == null))
					_fid = value ? this.fid : (uint?)null;
			}
		}
		private bool ShouldSerializefid() { return fidSpecified; }
		private void Resetfid() { fidSpecified = false; }
		
		private uint? _times;
		/// <summary>
		/// TwosComplement on a uint gives a plain varint: 0 to 127 take one byte, 300 takes two,
		/// and the largest uint, 4294967295, takes five.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint times
		{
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
				// A round trip keeps presence: a field written with 0 decodes as present with 0,
				// while a field that was skipped decodes with the backing field left null.
				if (value == (_times == null))
					_times = value ? this.times : (uint?)null;
			}
		}
		private bool ShouldSerializetimes() { return timesSpecified; }
		private void Resettimes() { timesSpecified = false; }
		
		private uint? _openType;
		/// <summary>
		/// openType (tag 10) and openArg (tag 11) are separate optional fields; this class enforces
		/// no rule that one must be set when the other is.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"openType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openType
		{
			get { return _openType ?? default(uint); }
			set { _openType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool openTypeSpecified
		{
			get { return _openType != null; }
			set
			{
				if (value == (_openType == null))
					_openType = value ? this.openType : (uint?)null;
			}
		}
		private bool ShouldSerializeopenType() { return openTypeSpecified; }
		private void ResetopenType() { openTypeSpecified = false; }
		
		private uint? _openArg;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"openArg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openArg
		{
			get { return _openArg ?? default(uint); }
			set { _openArg = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool openArgSpecified
		{
			get { return _openArg != null; }
			set
			{
				if (value == (_openArg == null))
					_openArg = value ? this.openArg : (uint?)null;
			}
		}
		private bool ShouldSerializeopenArg() { return openArgSpecified; }
		private void ResetopenArg() { openArgSpecified = false; }
		
		/// <summary>
		/// needGuild is stored as a uint, not a bool, so any value from 0 up to the uint limit is
		/// kept exactly as read; this class does not limit the range.
		/// </summary>
		private uint? _needGuild;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"needGuild", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint needGuild
		{
			get { return _needGuild ?? default(uint); }
			set { _needGuild = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool needGuildSpecified
		{
			get { return _needGuild != null; }
			set
			{
				if (value == (_needGuild == null))
					_needGuild = value ? this.needGuild : (uint?)null;
			}
		}
		private bool ShouldSerializeneedGuild() { return needGuildSpecified; }
		private void ResetneedGuild() { needGuildSpecified = false; }
		
		/// <summary>
		/// daily, at tag 13, is a varint field, while weekly, at tag 14 just below, is a string;
		/// the two use different wire types despite similar names.
		/// </summary>
		private uint? _daily;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"daily", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint daily
		{
			get { return _daily ?? default(uint); }
			set { _daily = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailySpecified
		{
			get { return _daily != null; }
			set
			{
				if (value == (_daily == null))
					_daily = value ? this.daily : (uint?)null;
			}
		}
		private bool ShouldSerializedaily() { return dailySpecified; }
		private void Resetdaily() { dailySpecified = false; }
		
		private string _weekly;
		/// <summary>
		/// weekly holds free text under tag 14; any structure inside the string is not parsed or
		/// checked here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"weekly", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string weekly
		{
			get { return _weekly ?? string.Empty; }
			set { _weekly = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool weeklySpecified
		{
			get { return _weekly != null; }
			set
			{
				if (value == (_weekly == null))
					_weekly = value ? this.weekly : (string)null;
			}
		}
		private bool ShouldSerializeweekly() { return weeklySpecified; }
		private void Resetweekly() { weeklySpecified = false; }
		
		/// <summary>
		/// lobbySort is kept as a string, not a number, so values compare as text wherever they are
		/// used, and nothing here converts them.
		/// </summary>
		private string _lobbySort;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lobbySort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string lobbySort
		{
			get { return _lobbySort ?? string.Empty; }
			set { _lobbySort = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lobbySortSpecified
		{
			get { return _lobbySort != null; }
			set
			{
				if (value == (_lobbySort == null))
					_lobbySort = value ? this.lobbySort : (string)null;
			}
		}
		private bool ShouldSerializelobbySort() { return lobbySortSpecified; }
		private void ResetlobbySort() { lobbySortSpecified = false; }
		
		/// <summary>
		/// lobbyIcon follows the nullable-uint scheme under tag 16; reading it when unset returns
		/// 0.
		/// </summary>
		private uint? _lobbyIcon;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lobbyIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lobbyIcon
		{
			get { return _lobbyIcon ?? default(uint); }
			set { _lobbyIcon = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lobbyIconSpecified
		{
			get { return _lobbyIcon != null; }
			set
			{
				if (value == (_lobbyIcon == null))
					_lobbyIcon = value ? this.lobbyIcon : (uint?)null;
			}
		}
		private bool ShouldSerializelobbyIcon() { return lobbyIconSpecified; }
		private void ResetlobbyIcon() { lobbyIconSpecified = false; }
		
		/// <summary>
		/// lobbylist is tag 17; note its lowercase second word when referencing the generated
		/// ShouldSerializelobbylist and Resetlobbylist methods, whose names must match the property
		/// exactly for protobuf-net to find them by reflection.
		/// </summary>
		private uint? _lobbylist;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"lobbylist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lobbylist
		{
			get { return _lobbylist ?? default(uint); }
			set { _lobbylist = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lobbylistSpecified
		{
			get { return _lobbylist != null; }
			set
			{
				if (value == (_lobbylist == null))
					_lobbylist = value ? this.lobbylist : (uint?)null;
			}
		}
		private bool ShouldSerializelobbylist() { return lobbylistSpecified; }
		private void Resetlobbylist() { lobbylistSpecified = false; }
		
		/// <summary>
		/// isDaily is a uint under tag 18, not a bool; presence is tracked separately from the
		/// value, so isDaily = 0 still marks it present.
		/// </summary>
		private uint? _isDaily;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isDaily", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isDaily
		{
			get { return _isDaily ?? default(uint); }
			set { _isDaily = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isDailySpecified
		{
			get { return _isDaily != null; }
			set
			{
				if (value == (_isDaily == null))
					_isDaily = value ? this.isDaily : (uint?)null;
			}
		}
		private bool ShouldSerializeisDaily() { return isDailySpecified; }
		private void ResetisDaily() { isDailySpecified = false; }
		
		/// <summary>
		/// dailySort is numeric (tag 19), unlike lobbySort, which is a string; they encode with
		/// different wire types.
		/// </summary>
		private uint? _dailySort;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"dailySort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dailySort
		{
			get { return _dailySort ?? default(uint); }
			set { _dailySort = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailySortSpecified
		{
			get { return _dailySort != null; }
			set
			{
				if (value == (_dailySort == null))
					_dailySort = value ? this.dailySort : (uint?)null;
			}
		}
		private bool ShouldSerializedailySort() { return dailySortSpecified; }
		private void ResetdailySort() { dailySortSpecified = false; }
		
		private uint? _dailyIcon;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"dailyIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dailyIcon
		{
			get { return _dailyIcon ?? default(uint); }
			set { _dailyIcon = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyIconSpecified
		{
			get { return _dailyIcon != null; }
			set
			{
				if (value == (_dailyIcon == null))
					_dailyIcon = value ? this.dailyIcon : (uint?)null;
			}
		}
		private bool ShouldSerializedailyIcon() { return dailyIconSpecified; }
		private void ResetdailyIcon() { dailyIconSpecified = false; }
		
		/// <summary>
		/// dailyInfo is a string under tag 21, and dailyInfoid is a separate uint under tag 61; no
		/// code in this class keeps the two consistent, so either, both or neither may be present.
		/// </summary>
		private string _dailyInfo;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"dailyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyInfo
		{
			get { return _dailyInfo ?? string.Empty; }
			set { _dailyInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyInfoSpecified
		{
			get { return _dailyInfo != null; }
			set
			{
				if (value == (_dailyInfo == null))
					_dailyInfo = value ? this.dailyInfo : (string)null;
			}
		}
		private bool ShouldSerializedailyInfo() { return dailyInfoSpecified; }
		private void ResetdailyInfo() { dailyInfoSpecified = false; }
		
		/// <summary>
		/// dailyActive and dailyReward, tags 22 and 23, are opaque strings here; any list or pair
		/// format inside them is left to the code that reads them.
		/// </summary>
		private string _dailyActive;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"dailyActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyActive
		{
			get { return _dailyActive ?? string.Empty; }
			set { _dailyActive = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyActiveSpecified
		{
			get { return _dailyActive != null; }
			set
			{
				if (value == (_dailyActive == null))
					_dailyActive = value ? this.dailyActive : (string)null;
			}
		}
		private bool ShouldSerializedailyActive() { return dailyActiveSpecified; }
		private void ResetdailyActive() { dailyActiveSpecified = false; }
		
		private string _dailyReward;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"dailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyReward
		{
			get { return _dailyReward ?? string.Empty; }
			set { _dailyReward = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyRewardSpecified
		{
			get { return _dailyReward != null; }
			set
			{
				if (value == (_dailyReward == null))
					_dailyReward = value ? this.dailyReward : (string)null;
			}
		}
		private bool ShouldSerializedailyReward() { return dailyRewardSpecified; }
		private void ResetdailyReward() { dailyRewardSpecified = false; }
		
		/// <summary>
		/// dailyTimeInfo (tag 24) has a numeric counterpart dailyTimeInfoid at tag 62, and
		/// dailyTypeInfo (tag 25) has dailyTypeInfoid at tag 63; each pair is encoded
		/// independently.
		/// </summary>
		private string _dailyTimeInfo;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"dailyTimeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyTimeInfo
		{
			get { return _dailyTimeInfo ?? string.Empty; }
			set { _dailyTimeInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyTimeInfoSpecified
		{
			get { return _dailyTimeInfo != null; }
			set
			{
				if (value == (_dailyTimeInfo == null))
					_dailyTimeInfo = value ? this.dailyTimeInfo : (string)null;
			}
		}
		private bool ShouldSerializedailyTimeInfo() { return dailyTimeInfoSpecified; }
		private void ResetdailyTimeInfo() { dailyTimeInfoSpecified = false; }
		
		private string _dailyTypeInfo;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"dailyTypeInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyTypeInfo
		{
			get { return _dailyTypeInfo ?? string.Empty; }
			set { _dailyTypeInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyTypeInfoSpecified
		{
			get { return _dailyTypeInfo != null; }
			set
			{
				if (value == (_dailyTypeInfo == null))
					_dailyTypeInfo = value ? this.dailyTypeInfo : (string)null;
			}
		}
		private bool ShouldSerializedailyTypeInfo() { return dailyTypeInfoSpecified; }
		private void ResetdailyTypeInfo() { dailyTypeInfoSpecified = false; }
		
		/// <summary>
		/// teamTarget (tag 26) and teamTargetMax (tag 27) are independent optional fields; no
		/// ordering between them is checked here.
		/// </summary>
		private uint? _teamTarget;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"teamTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint teamTarget
		{
			get { return _teamTarget ?? default(uint); }
			set { _teamTarget = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamTargetSpecified
		{
			get { return _teamTarget != null; }
			set
			{
				if (value == (_teamTarget == null))
					_teamTarget = value ? this.teamTarget : (uint?)null;
			}
		}
		private bool ShouldSerializeteamTarget() { return teamTargetSpecified; }
		private void ResetteamTarget() { teamTargetSpecified = false; }
		
		private uint? _teamTargetMax;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"teamTargetMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint teamTargetMax
		{
			get { return _teamTargetMax ?? default(uint); }
			set { _teamTargetMax = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamTargetMaxSpecified
		{
			get { return _teamTargetMax != null; }
			set
			{
				if (value == (_teamTargetMax == null))
					_teamTargetMax = value ? this.teamTargetMax : (uint?)null;
			}
		}
		private bool ShouldSerializeteamTargetMax() { return teamTargetMaxSpecified; }
		private void ResetteamTargetMax() { teamTargetMaxSpecified = false; }
		
		/// <summary>
		/// buyTimesId holds a string under tag 28; although the name ends in Id, no numeric check
		/// or conversion happens in this class.
		/// </summary>
		private string _buyTimesId;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"buyTimesId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string buyTimesId
		{
			get { return _buyTimesId ?? string.Empty; }
			set { _buyTimesId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool buyTimesIdSpecified
		{
			get { return _buyTimesId != null; }
			set
			{
				if (value == (_buyTimesId == null))
					_buyTimesId = value ? this.buyTimesId : (string)null;
			}
		}
		private bool ShouldSerializebuyTimesId() { return buyTimesIdSpecified; }
		private void ResetbuyTimesId() { buyTimesIdSpecified = false; }
		
		/// <summary>
		/// freePeriod is an unsigned varint at tag 29 and is absent until assigned or read from a
		/// stream that contains tag 29.
		/// </summary>
		private uint? _freePeriod;
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"freePeriod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint freePeriod
		{
			get { return _freePeriod ?? default(uint); }
			set { _freePeriod = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool freePeriodSpecified
		{
			get { return _freePeriod != null; }
			set
			{
				if (value == (_freePeriod == null))
					_freePeriod = value ? this.freePeriod : (uint?)null;
			}
		}
		private bool ShouldSerializefreePeriod() { return freePeriodSpecified; }
		private void ResetfreePeriod() { freePeriodSpecified = false; }
		
		/// <summary>
		/// collectType, snatchType and deductType, tags 30 to 32, each follow the nullable-uint
		/// scheme and are tested for presence one by one.
		/// </summary>
		private uint? _collectType;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"collectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint collectType
		{
			get { return _collectType ?? default(uint); }
			set { _collectType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool collectTypeSpecified
		{
			get { return _collectType != null; }
			set
			{
				if (value == (_collectType == null))
					_collectType = value ? this.collectType : (uint?)null;
			}
		}
		private bool ShouldSerializecollectType() { return collectTypeSpecified; }
		private void ResetcollectType() { collectTypeSpecified = false; }
		
		private uint? _snatchType;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"snatchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint snatchType
		{
			get { return _snatchType ?? default(uint); }
			set { _snatchType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool snatchTypeSpecified
		{
			get { return _snatchType != null; }
			set
			{
				if (value == (_snatchType == null))
					_snatchType = value ? this.snatchType : (uint?)null;
			}
		}
		private bool ShouldSerializesnatchType() { return snatchTypeSpecified; }
		private void ResetsnatchType() { snatchTypeSpecified = false; }
		
		private uint? _deductType;
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"deductType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint deductType
		{
			get { return _deductType ?? default(uint); }
			set { _deductType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool deductTypeSpecified
		{
			get { return _deductType != null; }
			set
			{
				if (value == (_deductType == null))
					_deductType = value ? this.deductType : (uint?)null;
			}
		}
		private bool ShouldSerializedeductType() { return deductTypeSpecified; }
		private void ResetdeductType() { deductTypeSpecified = false; }
		
		/// <summary>
		/// switchUIId is kept as text under tag 33, the same way as buyTimesId.
		/// </summary>
		private string _switchUIId;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"switchUIId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string switchUIId
		{
			get { return _switchUIId ?? string.Empty; }
			set { _switchUIId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool switchUIIdSpecified
		{
			get { return _switchUIId != null; }
			set
			{
				if (value == (_switchUIId == null))
					_switchUIId = value ? this.switchUIId : (string)null;
			}
		}
		private bool ShouldSerializeswitchUIId() { return switchUIIdSpecified; }
		private void ResetswitchUIId() { switchUIIdSpecified = false; }
		
		/// <summary>
		/// unlockInfo is a string at tag 34; the numeric unlockInfoid at tag 64 is a separate
		/// field.
		/// </summary>
		private string _unlockInfo;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"unlockInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string unlockInfo
		{
			get { return _unlockInfo ?? string.Empty; }
			set { _unlockInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool unlockInfoSpecified
		{
			get { return _unlockInfo != null; }
			set
			{
				if (value == (_unlockInfo == null))
					_unlockInfo = value ? this.unlockInfo : (string)null;
			}
		}
		private bool ShouldSerializeunlockInfo() { return unlockInfoSpecified; }
		private void ResetunlockInfo() { unlockInfoSpecified = false; }
		
		/// <summary>
		/// dailyOpenLvl is stored as a string under tag 35, so any numeric level inside it must be
		/// parsed by callers; an absent value reads as the empty string.
		/// </summary>
		private string _dailyOpenLvl;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"dailyOpenLvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string dailyOpenLvl
		{
			get { return _dailyOpenLvl ?? string.Empty; }
			set { _dailyOpenLvl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyOpenLvlSpecified
		{
			get { return _dailyOpenLvl != null; }
			set
			{
				if (value == (_dailyOpenLvl == null))
					_dailyOpenLvl = value ? this.dailyOpenLvl : (string)null;
			}
		}
		private bool ShouldSerializedailyOpenLvl() { return dailyOpenLvlSpecified; }
		private void ResetdailyOpenLvl() { dailyOpenLvlSpecified = false; }
		
		/// <summary>
		/// lockOrHide is a varint field at tag 36; the class stores whatever uint it is given with
		/// no range check.
		/// </summary>
		private uint? _lockOrHide;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"lockOrHide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lockOrHide
		{
			get { return _lockOrHide ?? default(uint); }
			set { _lockOrHide = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lockOrHideSpecified
		{
			get { return _lockOrHide != null; }
			set
			{
				if (value == (_lockOrHide == null))
					_lockOrHide = value ? this.lockOrHide : (uint?)null;
			}
		}
		private bool ShouldSerializelockOrHide() { return lockOrHideSpecified; }
		private void ResetlockOrHide() { lockOrHideSpecified = false; }
		
		/// <summary>
		/// command is free text under tag 37; this class stores it verbatim and does not interpret
		/// it.
		/// </summary>
		private string _command;
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string command
		{
			get { return _command ?? string.Empty; }
			set { _command = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool commandSpecified
		{
			get { return _command != null; }
			set
			{
				if (value == (_command == null))
					_command = value ? this.command : (string)null;
			}
		}
		private bool ShouldSerializecommand() { return commandSpecified; }
		private void Resetcommand() { commandSpecified = false; }
		
		/// <summary>
		/// toShowCanvas and toShowComp, tags 38 and 39, are plain optional strings with the usual
		/// null-means-absent rule.
		/// </summary>
		private string _toShowCanvas;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"toShowCanvas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string toShowCanvas
		{
			get { return _toShowCanvas ?? string.Empty; }
			set { _toShowCanvas = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool toShowCanvasSpecified
		{
			get { return _toShowCanvas != null; }
			set
			{
				if (value == (_toShowCanvas == null))
					_toShowCanvas = value ? this.toShowCanvas : (string)null;
			}
		}
		private bool ShouldSerializetoShowCanvas() { return toShowCanvasSpecified; }
		private void ResettoShowCanvas() { toShowCanvasSpecified = false; }
		
		private string _toShowComp;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"toShowComp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string toShowComp
		{
			get { return _toShowComp ?? string.Empty; }
			set { _toShowComp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool toShowCompSpecified
		{
			get { return _toShowComp != null; }
			set
			{
				if (value == (_toShowComp == null))
					_toShowComp = value ? this.toShowComp : (string)null;
			}
		}
		private bool ShouldSerializetoShowComp() { return toShowCompSpecified; }
		private void ResettoShowComp() { toShowCompSpecified = false; }
		
		/// <summary>
		/// The preview group starts here: previewId and previewIcon are varints at tags 40 and 41,
		/// and previewName, previewUnlock and previewInfo are strings at tags 42 to 44.
		/// </summary>
		private uint? _previewId;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"previewId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint previewId
		{
			get { return _previewId ?? default(uint); }
			set { _previewId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewIdSpecified
		{
			get { return _previewId != null; }
			set
			{
				if (value == (_previewId == null))
					_previewId = value ? this.previewId : (uint?)null;
			}
		}
		private bool ShouldSerializepreviewId() { return previewIdSpecified; }
		private void ResetpreviewId() { previewIdSpecified = false; }
		
		private uint? _previewIcon;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"previewIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint previewIcon
		{
			get { return _previewIcon ?? default(uint); }
			set { _previewIcon = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewIconSpecified
		{
			get { return _previewIcon != null; }
			set
			{
				if (value == (_previewIcon == null))
					_previewIcon = value ? this.previewIcon : (uint?)null;
			}
		}
		private bool ShouldSerializepreviewIcon() { return previewIconSpecified; }
		private void ResetpreviewIcon() { previewIconSpecified = false; }
		
		/// <summary>
		/// previewName has a numeric counterpart, previewNameid, at tag 65; likewise previewUnlock
		/// pairs with tag 66 and previewInfo with tag 67, all encoded independently.
		/// </summary>
		private string _previewName;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"previewName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string previewName
		{
			get { return _previewName ?? string.Empty; }
			set { _previewName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewNameSpecified
		{
			get { return _previewName != null; }
			set
			{
				if (value == (_previewName == null))
					_previewName = value ? this.previewName : (string)null;
			}
		}
		private bool ShouldSerializepreviewName() { return previewNameSpecified; }
		private void ResetpreviewName() { previewNameSpecified = false; }
		
		private string _previewUnlock;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"previewUnlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string previewUnlock
		{
			get { return _previewUnlock ?? string.Empty; }
			set { _previewUnlock = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewUnlockSpecified
		{
			get { return _previewUnlock != null; }
			set
			{
				if (value == (_previewUnlock == null))
					_previewUnlock = value ? this.previewUnlock : (string)null;
			}
		}
		private bool ShouldSerializepreviewUnlock() { return previewUnlockSpecified; }
		private void ResetpreviewUnlock() { previewUnlockSpecified = false; }
		
		private string _previewInfo;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"previewInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string previewInfo
		{
			get { return _previewInfo ?? string.Empty; }
			set { _previewInfo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewInfoSpecified
		{
			get { return _previewInfo != null; }
			set
			{
				if (value == (_previewInfo == null))
					_previewInfo = value ? this.previewInfo : (string)null;
			}
		}
		private bool ShouldSerializepreviewInfo() { return previewInfoSpecified; }
		private void ResetpreviewInfo() { previewInfoSpecified = false; }
		
		/// <summary>
		/// copyBuyTimes is an optional uint at tag 45, separate from buyTimesId at tag 28.
		/// </summary>
		private uint? _copyBuyTimes;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"copyBuyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint copyBuyTimes
		{
			get { return _copyBuyTimes ?? default(uint); }
			set { _copyBuyTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool copyBuyTimesSpecified
		{
			get { return _copyBuyTimes != null; }
			set
			{
				if (value == (_copyBuyTimes == null))
					_copyBuyTimes = value ? this.copyBuyTimes : (uint?)null;
			}
		}
		private bool ShouldSerializecopyBuyTimes() { return copyBuyTimesSpecified; }
		private void ResetcopyBuyTimes() { copyBuyTimesSpecified = false; }
		
		private uint? _limitActivityId;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"limitActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint limitActivityId
		{
			get { return _limitActivityId ?? default(uint); }
			set { _limitActivityId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool limitActivityIdSpecified
		{
			get { return _limitActivityId != null; }
			set
			{
				if (value == (_limitActivityId == null))
					_limitActivityId = value ? this.limitActivityId : (uint?)null;
			}
		}
		private bool ShouldSerializelimitActivityId() { return limitActivityIdSpecified; }
		private void ResetlimitActivityId() { limitActivityIdSpecified = false; }
		
		/// <summary>
		/// openVip (tag 47) and vipMaxEver (tag 48) are independent optional varints; this class
		/// does not compare them.
		/// </summary>
		private uint? _openVip;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"openVip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openVip
		{
			get { return _openVip ?? default(uint); }
			set { _openVip = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool openVipSpecified
		{
			get { return _openVip != null; }
			set
			{
				if (value == (_openVip == null))
					_openVip = value ? this.openVip : (uint?)null;
			}
		}
		private bool ShouldSerializeopenVip() { return openVipSpecified; }
		private void ResetopenVip() { openVipSpecified = false; }
		
		private uint? _vipMaxEver;
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"vipMaxEver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint vipMaxEver
		{
			get { return _vipMaxEver ?? default(uint); }
			set { _vipMaxEver = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool vipMaxEverSpecified
		{
			get { return _vipMaxEver != null; }
			set
			{
				if (value == (_vipMaxEver == null))
					_vipMaxEver = value ? this.vipMaxEver : (uint?)null;
			}
		}
		private bool ShouldSerializevipMaxEver() { return vipMaxEverSpecified; }
		private void ResetvipMaxEver() { vipMaxEverSpecified = false; }
		
		/// <summary>
		/// copySupport is an optional string under tag 49.
		/// </summary>
		private string _copySupport;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"copySupport", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string copySupport
		{
			get { return _copySupport ?? string.Empty; }
			set { _copySupport = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool copySupportSpecified
		{
			get { return _copySupport != null; }
			set
			{
				if (value == (_copySupport == null))
					_copySupport = value ? this.copySupport : (string)null;
			}
		}
		private bool ShouldSerializecopySupport() { return copySupportSpecified; }
		private void ResetcopySupport() { copySupportSpecified = false; }
		
		/// <summary>
		/// creatureTime (tag 50) and creatureSeconds (tag 54) are separate uint fields, as are
		/// closeDay (tag 51) and closeSeconds (tag 55); each is encoded only when its own Specified
		/// flag is true.
		/// </summary>
		private uint? _creatureTime;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"creatureTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint creatureTime
		{
			get { return _creatureTime ?? default(uint); }
			set { _creatureTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool creatureTimeSpecified
		{
			get { return _creatureTime != null; }
			set
			{
				if (value == (_creatureTime == null))
					_creatureTime = value ? this.creatureTime : (uint?)null;
			}
		}
		private bool ShouldSerializecreatureTime() { return creatureTimeSpecified; }
		private void ResetcreatureTime() { creatureTimeSpecified = false; }
		
		private uint? _closeDay;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"closeDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint closeDay
		{
			get { return _closeDay ?? default(uint); }
			set { _closeDay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool closeDaySpecified
		{
			get { return _closeDay != null; }
			set
			{
				if (value == (_closeDay == null))
					_closeDay = value ? this.closeDay : (uint?)null;
			}
		}
		private bool ShouldSerializecloseDay() { return closeDaySpecified; }
		private void ResetcloseDay() { closeDaySpecified = false; }
		
		/// <summary>
		/// cdGroup is tag 52 and follows the nullable-uint scheme.
		/// </summary>
		private uint? _cdGroup;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"cdGroup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cdGroup
		{
			get { return _cdGroup ?? default(uint); }
			set { _cdGroup = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cdGroupSpecified
		{
			get { return _cdGroup != null; }
			set
			{
				if (value == (_cdGroup == null))
					_cdGroup = value ? this.cdGroup : (uint?)null;
			}
		}
		private bool ShouldSerializecdGroup() { return cdGroupSpecified; }
		private void ResetcdGroup() { cdGroupSpecified = false; }
		
		private uint? _creatureSeconds;
		/// <summary>
		/// Tag numbers need not run without gaps; this member uses 54. Tag numbers, unlike names,
		/// are the field's identity on the wire and must not change or be reused for another
		/// member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"creatureSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint creatureSeconds
		{
			get { return _creatureSeconds ?? default(uint); }
			set { _creatureSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool creatureSecondsSpecified
		{
			get { return _creatureSeconds != null; }
			set
			{
				if (value == (_creatureSeconds == null))
					_creatureSeconds = value ? this.creatureSeconds : (uint?)null;
			}
		}
		private bool ShouldSerializecreatureSeconds() { return creatureSecondsSpecified; }
		private void ResetcreatureSeconds() { creatureSecondsSpecified = false; }
		
		private uint? _closeSeconds;
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"closeSeconds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint closeSeconds
		{
			get { return _closeSeconds ?? default(uint); }
			set { _closeSeconds = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool closeSecondsSpecified
		{
			get { return _closeSeconds != null; }
			set
			{
				if (value == (_closeSeconds == null))
					_closeSeconds = value ? this.closeSeconds : (uint?)null;
			}
		}
		private bool ShouldSerializecloseSeconds() { return closeSecondsSpecified; }
		private void ResetcloseSeconds() { closeSecondsSpecified = false; }
		
		/// <summary>
		/// needCross, tag 56, is a uint rather than a bool, and reads as 0 when absent.
		/// </summary>
		private uint? _needCross;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"needCross", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint needCross
		{
			get { return _needCross ?? default(uint); }
			set { _needCross = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool needCrossSpecified
		{
			get { return _needCross != null; }
			set
			{
				if (value == (_needCross == null))
					_needCross = value ? this.needCross : (uint?)null;
			}
		}
		private bool ShouldSerializeneedCross() { return needCrossSpecified; }
		private void ResetneedCross() { needCrossSpecified = false; }
		
		private uint? _limitActivityType;
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"limitActivityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint limitActivityType
		{
			get { return _limitActivityType ?? default(uint); }
			set { _limitActivityType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool limitActivityTypeSpecified
		{
			get { return _limitActivityType != null; }
			set
			{
				if (value == (_limitActivityType == null))
					_limitActivityType = value ? this.limitActivityType : (uint?)null;
			}
		}
		private bool ShouldSerializelimitActivityType() { return limitActivityTypeSpecified; }
		private void ResetlimitActivityType() { limitActivityTypeSpecified = false; }
		
		/// <summary>
		/// combineCost is stored as a string at tag 58; any list of costs inside it is not parsed
		/// here.
		/// </summary>
		private string _combineCost;
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"combineCost", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string combineCost
		{
			get { return _combineCost ?? string.Empty; }
			set { _combineCost = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool combineCostSpecified
		{
			get { return _combineCost != null; }
			set
			{
				if (value == (_combineCost == null))
					_combineCost = value ? this.combineCost : (string)null;
			}
		}
		private bool ShouldSerializecombineCost() { return combineCostSpecified; }
		private void ResetcombineCost() { combineCostSpecified = false; }
		
		private uint? _combineLvl;
		/// <summary>
		/// combineLvl is bound to tag 60.
		/// </summary>
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"combineLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint combineLvl
		{
			get { return _combineLvl ?? default(uint); }
			set { _combineLvl = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool combineLvlSpecified
		{
			get { return _combineLvl != null; }
			set
			{
				if (value == (_combineLvl == null))
					_combineLvl = value ? this.combineLvl : (uint?)null;
			}
		}
		private bool ShouldSerializecombineLvl() { return combineLvlSpecified; }
		private void ResetcombineLvl() { combineLvlSpecified = false; }
		
		/// <summary>
		/// dailyInfoid through previewInfoid, tags 61 to 67, are the numeric members paired with
		/// the string fields above; each has its own nullable backing field and Specified flag.
		/// </summary>
		private uint? _dailyInfoid;
		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"dailyInfoid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dailyInfoid
		{
			get { return _dailyInfoid ?? default(uint); }
			set { _dailyInfoid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyInfoidSpecified
		{
			get { return _dailyInfoid != null; }
			set
			{
				if (value == (_dailyInfoid == null))
					_dailyInfoid = value ? this.dailyInfoid : (uint?)null;
			}
		}
		private bool ShouldSerializedailyInfoid() { return dailyInfoidSpecified; }
		private void ResetdailyInfoid() { dailyInfoidSpecified = false; }
		
		private uint? _dailyTimeInfoid;
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"dailyTimeInfoid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dailyTimeInfoid
		{
			get { return _dailyTimeInfoid ?? default(uint); }
			set { _dailyTimeInfoid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyTimeInfoidSpecified
		{
			get { return _dailyTimeInfoid != null; }
			set
			{
				if (value == (_dailyTimeInfoid == null))
					_dailyTimeInfoid = value ? this.dailyTimeInfoid : (uint?)null;
			}
		}
		private bool ShouldSerializedailyTimeInfoid() { return dailyTimeInfoidSpecified; }
		private void ResetdailyTimeInfoid() { dailyTimeInfoidSpecified = false; }
		
		private uint? _dailyTypeInfoid;
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"dailyTypeInfoid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dailyTypeInfoid
		{
			get { return _dailyTypeInfoid ?? default(uint); }
			set { _dailyTypeInfoid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dailyTypeInfoidSpecified
		{
			get { return _dailyTypeInfoid != null; }
			set
			{
				if (value == (_dailyTypeInfoid == null))
					_dailyTypeInfoid = value ? this.dailyTypeInfoid : (uint?)null;
			}
		}
		private bool ShouldSerializedailyTypeInfoid() { return dailyTypeInfoidSpecified; }
		private void ResetdailyTypeInfoid() { dailyTypeInfoidSpecified = false; }
		
		private uint? _unlockInfoid;
		[global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"unlockInfoid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint unlockInfoid
		{
			get { return _unlockInfoid ?? default(uint); }
			set { _unlockInfoid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool unlockInfoidSpecified
		{
			get { return _unlockInfoid != null; }
			set
			{
				// Toggling unlockInfoidSpecified has no effect on unlockInfo or
				// unlockInfoSpecified; the id and the text fields hold presence separately.
				if (value == (_unlockInfoid == null))
					_unlockInfoid = value ? this.unlockInfoid : (uint?)null;
			}
		}
		private bool ShouldSerializeunlockInfoid() { return unlockInfoidSpecified; }
		private void ResetunlockInfoid() { unlockInfoidSpecified = false; }
		
		private uint? _previewNameid;
		[global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"previewNameid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint previewNameid
		{
			get { return _previewNameid ?? default(uint); }
			set { _previewNameid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewNameidSpecified
		{
			get { return _previewNameid != null; }
			set
			{
				if (value == (_previewNameid == null))
					_previewNameid = value ? this.previewNameid : (uint?)null;
			}
		}
		private bool ShouldSerializepreviewNameid() { return previewNameidSpecified; }
		private void ResetpreviewNameid() { previewNameidSpecified = false; }
		
		private uint? _previewUnlockid;
		[global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"previewUnlockid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint previewUnlockid
		{
			get { return _previewUnlockid ?? default(uint); }
			set { _previewUnlockid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewUnlockidSpecified
		{
			get { return _previewUnlockid != null; }
			set
			{
				if (value == (_previewUnlockid == null))
					_previewUnlockid = value ? this.previewUnlockid : (uint?)null;
			}
		}
		private bool ShouldSerializepreviewUnlockid() { return previewUnlockidSpecified; }
		private void ResetpreviewUnlockid() { previewUnlockidSpecified = false; }
		
		private uint? _previewInfoid;
		[global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"previewInfoid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint previewInfoid
		{
			get { return _previewInfoid ?? default(uint); }
			set { _previewInfoid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool previewInfoidSpecified
		{
			get { return _previewInfoid != null; }
			set
			{
				// Clearing previewInfoidSpecified stores null, so a later write omits tag 67 while
				// the string previewInfo at tag 44 is still written if present.
				if (value == (_previewInfoid == null))
					_previewInfoid = value ? this.previewInfoid : (uint?)null;
			}
		}
		private bool ShouldSerializepreviewInfoid() { return previewInfoidSpecified; }
		private void ResetpreviewInfoid() { previewInfoidSpecified = false; }
		/// <summary>
		/// Holds data protobuf-net read for tags this class does not declare. It stays null until
		/// the serializer asks for it with creation allowed, so an instance that never met unknown
		/// tags carries no extra object.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit implementation of IExtensible; protobuf-net calls it while reading, with
		/// createIfMissing true, to store unrecognised fields, and while writing, to append them
		/// again, which keeps tags from a newer schema through a read-modify-write cycle.
		/// Extensible.GetExtensionObject takes the field by ref so it can create the object and
		/// store it here.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
