/*
 * Holds one skill effect row: a required id and thirteen optional fields, two of them text, six
 * unsigned integers and five floats. Every optional field follows one scheme. A nullable or null
 * backing field records presence, and the public getter returns the type's default when the value
 * is absent. The Specified property reads and toggles presence, and private ShouldSerialize and
 * Reset methods let the serializer skip and clear absent fields. Floats use FixedSize at four
 * bytes each, and unsigned values use plain varints.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the skill effect table. hurtDT and offset are texts that SkillEffectEContAfterOp
	/// parses.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SkillEffectECont")]
	public class SkillEffectECont : IExtensible
	{
		/// <summary>
		/// The constructor body is empty, so a fresh row has id 0 and every optional field unset.
		/// </summary>
		public SkillEffectECont() {}

		/// <summary>
		/// Required, so it is written even when it is 0.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Stays null when absent, and the getter then gives "". Code reading hurtDT gets an empty
		/// string rather than null, so check hurtDTSpecified to tell an absent value from an empty
		/// one.
		/// </summary>
		private string _hurtDT;
		[ProtoMember(2, IsRequired = false, Name=@"hurtDT", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hurtDT
		{
			get { return _hurtDT ?? ""; }
			set { _hurtDT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hurtDTSpecified
		{
			get { return _hurtDT != null; }
			// Acts only when the flag disagrees with the field. True on a null field stores "",
			// and false on a set field stores null; a matching value changes nothing.
			set { if (value == (_hurtDT == null)) _hurtDT = value ? this.hurtDT : (string)null; }
		}
		/// <summary>
		/// Private, so nothing in the class calls it. The serializer looks it up by the property
		/// name, which is why the name must match hurtDT exactly.
		/// </summary>
		private bool ShouldSerializehurtDT() { return hurtDTSpecified; }
		private void ResethurtDT() { hurtDTSpecified = false; }

		/// <summary>
		/// Uses the same presence scheme as hurtDT: null when absent, and "" through the getter.
		/// </summary>
		private string _offset;
		[ProtoMember(3, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string offset
		{
			get { return _offset ?? ""; }
			set { _offset = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool offsetSpecified
		{
			get { return _offset != null; }
			set { if (value == (_offset == null)) _offset = value ? this.offset : (string)null; }
		}
		private bool ShouldSerializeoffset() { return offsetSpecified; }
		private void Resetoffset() { offsetSpecified = false; }

		/// <summary>
		/// Null marks absence, and the getter then reads 0, so a 0 from isfly alone does not show
		/// whether the row set it.
		/// </summary>
		private uint? _isfly;
		[ProtoMember(4, IsRequired = false, Name=@"isfly", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isfly
		{
			get { return _isfly ?? default(uint); }
			set { _isfly = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isflySpecified
		{
			get { return _isfly != null; }
			// Setting true while the value is unset stores 0 and makes that 0 serialize; setting
			// false discards the stored value.
			set { if (value == (_isfly == null)) _isfly = value ? this.isfly : (uint?)null; }
		}
		private bool ShouldSerializeisfly() { return isflySpecified; }
		private void Resetisfly() { isflySpecified = false; }

		/// <summary>
		/// An unset value reads as 0, the same as an explicit 0; catchTypeSpecified separates the
		/// two.
		/// </summary>
		private uint? _catchType;
		[ProtoMember(5, IsRequired = false, Name=@"catchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint catchType
		{
			get { return _catchType ?? default(uint); }
			set { _catchType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool catchTypeSpecified
		{
			get { return _catchType != null; }
			set { if (value == (_catchType == null)) _catchType = value ? this.catchType : (uint?)null; }
		}
		private bool ShouldSerializecatchType() { return catchTypeSpecified; }
		private void ResetcatchType() { catchTypeSpecified = false; }

		/// <summary>
		/// An unset value reads as 0, the same as an explicit 0; chanceSpecified separates the two.
		/// </summary>
		private uint? _chance;
		[ProtoMember(6, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint chance
		{
			get { return _chance ?? default(uint); }
			set { _chance = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chanceSpecified
		{
			get { return _chance != null; }
			set { if (value == (_chance == null)) _chance = value ? this.chance : (uint?)null; }
		}
		private bool ShouldSerializechance() { return chanceSpecified; }
		private void Resetchance() { chanceSpecified = false; }

		/// <summary>
		/// A four-byte float that reads 0.0f when unset.
		/// </summary>
		private float? _atkDelay;
		[ProtoMember(7, IsRequired = false, Name=@"atkDelay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float atkDelay
		{
			get { return _atkDelay ?? default(float); }
			set { _atkDelay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool atkDelaySpecified
		{
			get { return _atkDelay != null; }
			set { if (value == (_atkDelay == null)) _atkDelay = value ? this.atkDelay : (float?)null; }
		}
		private bool ShouldSerializeatkDelay() { return atkDelaySpecified; }
		private void ResetatkDelay() { atkDelaySpecified = false; }

		/// <summary>
		/// An unsigned varint that reads 0 when unset; atkTimesSpecified shows whether a 0 was
		/// really given.
		/// </summary>
		private uint? _atkTimes;
		[ProtoMember(8, IsRequired = false, Name=@"atkTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint atkTimes
		{
			get { return _atkTimes ?? default(uint); }
			set { _atkTimes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool atkTimesSpecified
		{
			get { return _atkTimes != null; }
			set { if (value == (_atkTimes == null)) _atkTimes = value ? this.atkTimes : (uint?)null; }
		}
		private bool ShouldSerializeatkTimes() { return atkTimesSpecified; }
		private void ResetatkTimes() { atkTimesSpecified = false; }

		/// <summary>
		/// Nothing here orders maxDis against minDis. Each is stored and read on its own, and each
		/// reads 0 when unset.
		/// </summary>
		private float? _maxDis;
		[ProtoMember(9, IsRequired = false, Name=@"maxDis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float maxDis
		{
			get { return _maxDis ?? default(float); }
			set { _maxDis = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool maxDisSpecified
		{
			get { return _maxDis != null; }
			set { if (value == (_maxDis == null)) _maxDis = value ? this.maxDis : (float?)null; }
		}
		private bool ShouldSerializemaxDis() { return maxDisSpecified; }
		private void ResetmaxDis() { maxDisSpecified = false; }

		/// <summary>
		/// Reads 0.0f when unset, which is indistinguishable through the getter from a row that
		/// gives 0; use minDisSpecified.
		/// </summary>
		private float? _minDis;
		[ProtoMember(10, IsRequired = false, Name=@"minDis", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float minDis
		{
			get { return _minDis ?? default(float); }
			set { _minDis = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool minDisSpecified
		{
			get { return _minDis != null; }
			set { if (value == (_minDis == null)) _minDis = value ? this.minDis : (float?)null; }
		}
		private bool ShouldSerializeminDis() { return minDisSpecified; }
		private void ResetminDis() { minDisSpecified = false; }

		/// <summary>
		/// An unset value reads as 0, so a 0 here cannot by itself show that no parent id was
		/// given; parentIDSpecified can.
		/// </summary>
		private uint? _parentID;
		[ProtoMember(11, IsRequired = false, Name=@"parentID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint parentID
		{
			get { return _parentID ?? default(uint); }
			set { _parentID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool parentIDSpecified
		{
			get { return _parentID != null; }
			set { if (value == (_parentID == null)) _parentID = value ? this.parentID : (uint?)null; }
		}
		private bool ShouldSerializeparentID() { return parentIDSpecified; }
		private void ResetparentID() { parentIDSpecified = false; }

		/// <summary>
		/// A four-byte float that reads 0.0f when unset.
		/// </summary>
		private float? _releaseDT;
		[ProtoMember(12, IsRequired = false, Name=@"releaseDT", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float releaseDT
		{
			get { return _releaseDT ?? default(float); }
			set { _releaseDT = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool releaseDTSpecified
		{
			get { return _releaseDT != null; }
			set { if (value == (_releaseDT == null)) _releaseDT = value ? this.releaseDT : (float?)null; }
		}
		private bool ShouldSerializereleaseDT() { return releaseDTSpecified; }
		private void ResetreleaseDT() { releaseDTSpecified = false; }

		/// <summary>
		/// An unsigned varint that reads 0 when unset.
		/// </summary>
		private uint? _targetCamp;
		[ProtoMember(13, IsRequired = false, Name=@"targetCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint targetCamp
		{
			get { return _targetCamp ?? default(uint); }
			set { _targetCamp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool targetCampSpecified
		{
			get { return _targetCamp != null; }
			set { if (value == (_targetCamp == null)) _targetCamp = value ? this.targetCamp : (uint?)null; }
		}
		private bool ShouldSerializetargetCamp() { return targetCampSpecified; }
		private void ResettargetCamp() { targetCampSpecified = false; }

		/// <summary>
		/// A four-byte float that reads 0.0f when unset; widthSpecified shows whether it was given.
		/// </summary>
		private float? _width;
		[ProtoMember(14, IsRequired = false, Name=@"width", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float width
		{
			get { return _width ?? default(float); }
			set { _width = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool widthSpecified
		{
			get { return _width != null; }
			set { if (value == (_width == null)) _width = value ? this.width : (float?)null; }
		}
		private bool ShouldSerializewidth() { return widthSpecified; }
		private void Resetwidth() { widthSpecified = false; }

		/// <summary>
		/// Keeps any wire fields this class has no member for, so they survive if the row is
		/// written again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
