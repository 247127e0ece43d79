/*
 * Defines one protobuf-net message with 28 fields at tags 1 to 28: two required uints (id and
 * openType) that are always written, two optional strings (attrReco and attr), and 24 optional
 * uints. Each optional member keeps a nullable backing field where null means absent. Its getter
 * reports absent as 0 or an empty string, its setter marks it present, and its Specified,
 * ShouldSerialize and Reset members let protobuf-net and callers test and clear presence. Tags met
 * while reading that this class does not declare are kept in the extension object, so they survive
 * a read-then-write round trip.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The contract Name gives the schema message name. Implementing IExtensible lets protobuf-net
	/// hand unrecognised fields to GetExtensionObject instead of dropping them.
	/// </summary>
	[Serializable, ProtoContract(Name = @"PokedexECont")]
	public class PokedexECont : IExtensible
	{

		/// <summary>
		/// Required, with a plain uint backing field: there is no unset state, so tag 1 is written
		/// on every serialize, 0 included. A new instance carries id 0 until assigned.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Optional tag 2. The nullable backing field is the only record of presence, and every
		/// optional member below follows this same pattern.
		/// </summary>
		private uint? _type;
		[ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			// Returns 0 when unset, so a stored 0 and an absent field read alike here;
			// typeSpecified tells them apart.
			get { return _type ?? default(uint); }
			// Any assignment, 0 included, makes the field present and so written.
			set { _type = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the flag from being written as XML data of its own, and Browsable(false)
		/// hides it from property grids. The ShouldSerialize method below still reads it.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			// Acts only when the requested state differs from the current one. Trace: on a new
			// object, typeSpecified = true finds _type null and stores this.type, which is 0, so
			// tag 2 now goes out as 0. Then typeSpecified = false resets _type to null. Setting
			// true on a field already holding 7 leaves the 7 alone.
			set
			{
				if (value == (_type == null))
					_type = value ? this.type : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net looks up this private method by its ShouldSerialize name and omits tag 2
		/// when it returns false.
		/// </summary>
		private bool ShouldSerializetype() { return typeSpecified; }
		/// <summary>
		/// Reset follows the same naming convention; clearing presence returns the getter to 0 and
		/// drops tag 2 from output.
		/// </summary>
		private void Resettype() { typeSpecified = false; }

		/// <summary>
		/// Tag 3, with presence tracked separately from type, so one can be set while the other
		/// stays absent.
		/// </summary>
		private uint? _sort;
		[ProtoMember(3, IsRequired = false, Name = @"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sort
		{
			get { return _sort ?? default(uint); }
			set { _sort = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool sortSpecified
		{
			get { return _sort != null; }
			set
			{
				if (value == (_sort == null))
					_sort = value ? this.sort : (uint?)null;
			}
		}
		private bool ShouldSerializesort() { return sortSpecified; }
		private void Resetsort() { sortSpecified = false; }

		/// <summary>
		/// Tag 4. Like every optional uint here, it is encoded as a plain varint, so large values
		/// take up to five bytes and none are zigzag encoded.
		/// </summary>
		private uint? _task;
		[ProtoMember(4, IsRequired = false, Name = @"task", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint task
		{
			get { return _task ?? default(uint); }
			set { _task = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool taskSpecified
		{
			get { return _task != null; }
			set
			{
				if (value == (_task == null))
					_task = value ? this.task : (uint?)null;
			}
		}
		private bool ShouldSerializetask() { return taskSpecified; }
		private void Resettask() { taskSpecified = false; }

		/// <summary>
		/// Tag 5. Unset reads as 0, so code that treats lvl 0 as a real value must check
		/// lvlSpecified first.
		/// </summary>
		private uint? _lvl;
		[ProtoMember(5, IsRequired = false, Name = @"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lvl
		{
			get { return _lvl ?? default(uint); }
			set { _lvl = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool lvlSpecified
		{
			get { return _lvl != null; }
			set
			{
				if (value == (_lvl == null))
					_lvl = value ? this.lvl : (uint?)null;
			}
		}
		private bool ShouldSerializelvl() { return lvlSpecified; }
		private void Resetlvl() { lvlSpecified = false; }

		/// <summary>
		/// Required at tag 6, like id: it has no nullable backing and no Specified member, so it is
		/// always serialized and cannot be cleared, only overwritten.
		/// </summary>
		private uint _openType;
		[ProtoMember(6, IsRequired = true, Name = @"openType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openType
		{
			get { return _openType; }
			set { _openType = value; }
		}
		/// <summary>
		/// Tag 7 is optional even though openType beside it is required, so an instance can carry
		/// openType with no openId.
		/// </summary>
		private uint? _openId;
		[ProtoMember(7, IsRequired = false, Name = @"openId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint openId
		{
			get { return _openId ?? default(uint); }
			set { _openId = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool openIdSpecified
		{
			get { return _openId != null; }
			set
			{
				if (value == (_openId == null))
					_openId = value ? this.openId : (uint?)null;
			}
		}
		private bool ShouldSerializeopenId() { return openIdSpecified; }
		private void ResetopenId() { openIdSpecified = false; }

		/// <summary>
		/// skill1 to skill4 take consecutive tags 8 to 11, each with its own presence. Setting
		/// skill2 alone writes tag 9 and nothing for 8, 10 or 11.
		/// </summary>
		private uint? _skill1;
		[ProtoMember(8, IsRequired = false, Name = @"skill1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill1
		{
			get { return _skill1 ?? default(uint); }
			set { _skill1 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skill1Specified
		{
			get { return _skill1 != null; }
			set
			{
				if (value == (_skill1 == null))
					_skill1 = value ? this.skill1 : (uint?)null;
			}
		}
		private bool ShouldSerializeskill1() { return skill1Specified; }
		private void Resetskill1() { skill1Specified = false; }

		private uint? _skill2;
		[ProtoMember(9, IsRequired = false, Name = @"skill2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill2
		{
			get { return _skill2 ?? default(uint); }
			set { _skill2 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skill2Specified
		{
			get { return _skill2 != null; }
			set
			{
				if (value == (_skill2 == null))
					_skill2 = value ? this.skill2 : (uint?)null;
			}
		}
		private bool ShouldSerializeskill2() { return skill2Specified; }
		private void Resetskill2() { skill2Specified = false; }

		private uint? _skill3;
		[ProtoMember(10, IsRequired = false, Name = @"skill3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill3
		{
			get { return _skill3 ?? default(uint); }
			set { _skill3 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skill3Specified
		{
			get { return _skill3 != null; }
			set
			{
				if (value == (_skill3 == null))
					_skill3 = value ? this.skill3 : (uint?)null;
			}
		}
		private bool ShouldSerializeskill3() { return skill3Specified; }
		private void Resetskill3() { skill3Specified = false; }

		private uint? _skill4;
		[ProtoMember(11, IsRequired = false, Name = @"skill4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skill4
		{
			get { return _skill4 ?? default(uint); }
			set { _skill4 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skill4Specified
		{
			get { return _skill4 != null; }
			set
			{
				if (value == (_skill4 == null))
					_skill4 = value ? this.skill4 : (uint?)null;
			}
		}
		private bool ShouldSerializeskill4() { return skill4Specified; }
		private void Resetskill4() { skill4Specified = false; }

		/// <summary>
		/// Tag 12. Absent reads as 0, and titleSpecified reports false until a value is assigned or
		/// titleSpecified is set to true.
		/// </summary>
		private uint? _title;
		[ProtoMember(12, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint title
		{
			get { return _title ?? default(uint); }
			set { _title = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			set
			{
				if (value == (_title == null))
					_title = value ? this.title : (uint?)null;
			}
		}
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }

		/// <summary>
		/// Tag 13 holds a uint, so unlike the string members it reads as 0 when absent.
		/// </summary>
		private uint? _name;
		[ProtoMember(13, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint name
		{
			get { return _name ?? default(uint); }
			set { _name = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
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

		/// <summary>
		/// info1 to info4 occupy tags 14 to 17 with the same independent optional pattern; clearing
		/// one through its Specified flag leaves the others intact.
		/// </summary>
		private uint? _info1;
		[ProtoMember(14, IsRequired = false, Name = @"info1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint info1
		{
			get { return _info1 ?? default(uint); }
			set { _info1 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool info1Specified
		{
			get { return _info1 != null; }
			set
			{
				if (value == (_info1 == null))
					_info1 = value ? this.info1 : (uint?)null;
			}
		}
		private bool ShouldSerializeinfo1() { return info1Specified; }
		private void Resetinfo1() { info1Specified = false; }

		private uint? _info2;
		[ProtoMember(15, IsRequired = false, Name = @"info2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint info2
		{
			get { return _info2 ?? default(uint); }
			set { _info2 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool info2Specified
		{
			get { return _info2 != null; }
			set
			{
				if (value == (_info2 == null))
					_info2 = value ? this.info2 : (uint?)null;
			}
		}
		private bool ShouldSerializeinfo2() { return info2Specified; }
		private void Resetinfo2() { info2Specified = false; }

		private uint? _info3;
		[ProtoMember(16, IsRequired = false, Name = @"info3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint info3
		{
			get { return _info3 ?? default(uint); }
			set { _info3 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool info3Specified
		{
			get { return _info3 != null; }
			set
			{
				if (value == (_info3 == null))
					_info3 = value ? this.info3 : (uint?)null;
			}
		}
		private bool ShouldSerializeinfo3() { return info3Specified; }
		private void Resetinfo3() { info3Specified = false; }

		private uint? _info4;
		[ProtoMember(17, IsRequired = false, Name = @"info4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint info4
		{
			get { return _info4 ?? default(uint); }
			set { _info4 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool info4Specified
		{
			get { return _info4 != null; }
			set
			{
				if (value == (_info4 == null))
					_info4 = value ? this.info4 : (uint?)null;
			}
		}
		private bool ShouldSerializeinfo4() { return info4Specified; }
		private void Resetinfo4() { info4Specified = false; }

		/// <summary>
		/// skillInfo1 to skillInfo4 use tags 18 to 21 and are separate from skill1 to skill4 at
		/// tags 8 to 11; neither set updates the other.
		/// </summary>
		private uint? _skillInfo1;
		[ProtoMember(18, IsRequired = false, Name = @"skillInfo1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillInfo1
		{
			get { return _skillInfo1 ?? default(uint); }
			set { _skillInfo1 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skillInfo1Specified
		{
			get { return _skillInfo1 != null; }
			set
			{
				if (value == (_skillInfo1 == null))
					_skillInfo1 = value ? this.skillInfo1 : (uint?)null;
			}
		}
		private bool ShouldSerializeskillInfo1() { return skillInfo1Specified; }
		private void ResetskillInfo1() { skillInfo1Specified = false; }

		private uint? _skillInfo2;
		[ProtoMember(19, IsRequired = false, Name = @"skillInfo2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillInfo2
		{
			get { return _skillInfo2 ?? default(uint); }
			set { _skillInfo2 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skillInfo2Specified
		{
			get { return _skillInfo2 != null; }
			set
			{
				if (value == (_skillInfo2 == null))
					_skillInfo2 = value ? this.skillInfo2 : (uint?)null;
			}
		}
		private bool ShouldSerializeskillInfo2() { return skillInfo2Specified; }
		private void ResetskillInfo2() { skillInfo2Specified = false; }

		private uint? _skillInfo3;
		[ProtoMember(20, IsRequired = false, Name = @"skillInfo3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillInfo3
		{
			get { return _skillInfo3 ?? default(uint); }
			set { _skillInfo3 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skillInfo3Specified
		{
			get { return _skillInfo3 != null; }
			set
			{
				if (value == (_skillInfo3 == null))
					_skillInfo3 = value ? this.skillInfo3 : (uint?)null;
			}
		}
		private bool ShouldSerializeskillInfo3() { return skillInfo3Specified; }
		private void ResetskillInfo3() { skillInfo3Specified = false; }

		private uint? _skillInfo4;
		[ProtoMember(21, IsRequired = false, Name = @"skillInfo4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint skillInfo4
		{
			get { return _skillInfo4 ?? default(uint); }
			set { _skillInfo4 = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool skillInfo4Specified
		{
			get { return _skillInfo4 != null; }
			set
			{
				if (value == (_skillInfo4 == null))
					_skillInfo4 = value ? this.skillInfo4 : (uint?)null;
			}
		}
		private bool ShouldSerializeskillInfo4() { return skillInfo4Specified; }
		private void ResetskillInfo4() { skillInfo4Specified = false; }

		/// <summary>
		/// Tag 22. After deserialization, unlockInfoSpecified is true only if the incoming message
		/// carried tag 22.
		/// </summary>
		private uint? _unlockInfo;
		[ProtoMember(22, IsRequired = false, Name = @"unlockInfo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint unlockInfo
		{
			get { return _unlockInfo ?? default(uint); }
			set { _unlockInfo = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool unlockInfoSpecified
		{
			get { return _unlockInfo != null; }
			set
			{
				if (value == (_unlockInfo == null))
					_unlockInfo = value ? this.unlockInfo : (uint?)null;
			}
		}
		private bool ShouldSerializeunlockInfo() { return unlockInfoSpecified; }
		private void ResetunlockInfo() { unlockInfoSpecified = false; }

		/// <summary>
		/// Optional string at tag 23, written length-delimited as UTF-8. Null in the backing field
		/// means absent, so assigning null clears it, while assigning an empty string keeps it
		/// present and writes a zero-length field.
		/// </summary>
		private string _attrReco;
		[ProtoMember(23, IsRequired = false, Name = @"attrReco", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attrReco
		{
			// Never returns null: absent reads as an empty string, which hides the difference
			// between unset and empty; use attrRecoSpecified to tell them apart.
			get { return _attrReco ?? string.Empty; }
			set { _attrReco = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool attrRecoSpecified
		{
			get { return _attrReco != null; }
			set
			{
				// Setting true on an unset string stores the getter's empty string, making tag 23
				// present with zero length; setting false drops the text.
				if (value == (_attrReco == null))
					_attrReco = value ? this.attrReco : (string)null;
			}
		}
		private bool ShouldSerializeattrReco() { return attrRecoSpecified; }
		private void ResetattrReco() { attrRecoSpecified = false; }

		/// <summary>
		/// Tag 24, an optional uint with the same nullable presence tracking.
		/// </summary>
		private uint? _subType;
		[ProtoMember(24, IsRequired = false, Name = @"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint subType
		{
			get { return _subType ?? default(uint); }
			set { _subType = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool subTypeSpecified
		{
			get { return _subType != null; }
			set
			{
				if (value == (_subType == null))
					_subType = value ? this.subType : (uint?)null;
			}
		}
		private bool ShouldSerializesubType() { return subTypeSpecified; }
		private void ResetsubType() { subTypeSpecified = false; }

		/// <summary>
		/// Tags 25 to 27 are optional uints. nonSkillText and nonSkillTitle hold numbers, not
		/// strings, so they read as 0 when absent.
		/// </summary>
		private uint? _nonskillIcon;
		[ProtoMember(25, IsRequired = false, Name = @"nonskillIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nonskillIcon
		{
			get { return _nonskillIcon ?? default(uint); }
			set { _nonskillIcon = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nonskillIconSpecified
		{
			get { return _nonskillIcon != null; }
			set
			{
				if (value == (_nonskillIcon == null))
					_nonskillIcon = value ? this.nonskillIcon : (uint?)null;
			}
		}
		private bool ShouldSerializenonskillIcon() { return nonskillIconSpecified; }
		private void ResetnonskillIcon() { nonskillIconSpecified = false; }

		private uint? _nonSkillText;
		[ProtoMember(26, IsRequired = false, Name = @"nonSkillText", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nonSkillText
		{
			get { return _nonSkillText ?? default(uint); }
			set { _nonSkillText = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nonSkillTextSpecified
		{
			get { return _nonSkillText != null; }
			set
			{
				if (value == (_nonSkillText == null))
					_nonSkillText = value ? this.nonSkillText : (uint?)null;
			}
		}
		private bool ShouldSerializenonSkillText() { return nonSkillTextSpecified; }
		private void ResetnonSkillText() { nonSkillTextSpecified = false; }

		private uint? _nonSkillTitle;
		[ProtoMember(27, IsRequired = false, Name = @"nonSkillTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint nonSkillTitle
		{
			get { return _nonSkillTitle ?? default(uint); }
			set { _nonSkillTitle = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool nonSkillTitleSpecified
		{
			get { return _nonSkillTitle != null; }
			set
			{
				if (value == (_nonSkillTitle == null))
					_nonSkillTitle = value ? this.nonSkillTitle : (uint?)null;
			}
		}
		private bool ShouldSerializenonSkillTitle() { return nonSkillTitleSpecified; }
		private void ResetnonSkillTitle() { nonSkillTitleSpecified = false; }

		/// <summary>
		/// This tag 28 string follows the attrReco pattern. GrowPokeECont also has an attr member,
		/// but at tag 3, so the two messages share the member name, not the wire number.
		/// </summary>
		private string _attr;
		[ProtoMember(28, IsRequired = false, Name = @"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attr
		{
			get { return _attr ?? string.Empty; }
			set { _attr = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool attrSpecified
		{
			get { return _attr != null; }
			set
			{
				if (value == (_attr == null))
					_attr = value ? this.attr : (string)null;
			}
		}
		private bool ShouldSerializeattr() { return attrSpecified; }
		private void Resetattr() { attrSpecified = false; }

		/// <summary>
		/// Created on demand by the Extensible helper, which receives it by ref so it can assign
		/// it. It holds fields whose tags this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Explicit interface member called by protobuf-net. With createIfMissing false, it returns
		/// null when no unknown fields were read.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
