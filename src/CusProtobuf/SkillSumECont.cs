/*
 * Holds one skill summary row: a required id and nine optional fields, each tracked by a nullable
 * backing value. The getters hide absence behind 0, and the Specified properties expose and toggle
 * it. Private ShouldSerialize and Reset methods, looked up by property name, let the serializer
 * omit unset fields. Integers go as plain varints, and the three floats go as four fixed bytes.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the skill summary table. dashspeed is in hundredths of a unit per second; dashdist is
	/// a distance.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SkillSumECont")]
	public class SkillSumECont : IExtensible
	{
		/// <summary>
		/// The empty constructor leaves id at 0 and every optional field unset.
		/// </summary>
		public SkillSumECont() {}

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
		/// Null marks absence, and the getter then reads 0, which matches an explicit 0;
		/// typeSpecified tells them apart.
		/// </summary>
		private uint? _type;
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type ?? default(uint); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			// Setting true on an unset type stores 0 so that it serializes; setting false on a set
			// type stores null; any other call changes nothing.
			set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		/// <summary>
		/// The only 64-bit member here. As a plain varint, any negative value costs ten bytes, and
		/// an unset value reads 0.
		/// </summary>
		private long? _index;
		[ProtoMember(3, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long index
		{
			get { return _index ?? default(long); }
			set { _index = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool indexSpecified
		{
			get { return _index != null; }
			set { if (value == (_index == null)) _index = value ? this.index : (long?)null; }
		}
		private bool ShouldSerializeindex() { return indexSpecified; }
		private void Resetindex() { indexSpecified = false; }

		/// <summary>
		/// A four-byte float that reads 0.0f when unset.
		/// </summary>
		private float? _castDist;
		[ProtoMember(4, IsRequired = false, Name=@"castDist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float castDist
		{
			get { return _castDist ?? default(float); }
			set { _castDist = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool castDistSpecified
		{
			get { return _castDist != null; }
			set { if (value == (_castDist == null)) _castDist = value ? this.castDist : (float?)null; }
		}
		private bool ShouldSerializecastDist() { return castDistSpecified; }
		private void ResetcastDist() { castDistSpecified = false; }

		/// <summary>
		/// An unset value reads 0.0f, the same as a zero cooldown; cdSpecified separates the two.
		/// </summary>
		private float? _cd;
		[ProtoMember(5, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float cd
		{
			get { return _cd ?? default(float); }
			set { _cd = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool cdSpecified
		{
			get { return _cd != null; }
			set { if (value == (_cd == null)) _cd = value ? this.cd : (float?)null; }
		}
		private bool ShouldSerializecd() { return cdSpecified; }
		private void Resetcd() { cdSpecified = false; }

		/// <summary>
		/// An unsigned varint that reads 0 when unset.
		/// </summary>
		private uint? _castype;
		[ProtoMember(6, IsRequired = false, Name=@"castype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint castype
		{
			get { return _castype ?? default(uint); }
			set { _castype = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool castypeSpecified
		{
			get { return _castype != null; }
			set { if (value == (_castype == null)) _castype = value ? this.castype : (uint?)null; }
		}
		private bool ShouldSerializecastype() { return castypeSpecified; }
		private void Resetcastype() { castypeSpecified = false; }

		/// <summary>
		/// An unsigned number rather than a bool, so any value may arrive; an unset value reads 0.
		/// </summary>
		private uint? _needTarget;
		[ProtoMember(7, IsRequired = false, Name=@"needTarget", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint needTarget
		{
			get { return _needTarget ?? default(uint); }
			set { _needTarget = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool needTargetSpecified
		{
			get { return _needTarget != null; }
			set { if (value == (_needTarget == null)) _needTarget = value ? this.needTarget : (uint?)null; }
		}
		private bool ShouldSerializeneedTarget() { return needTargetSpecified; }
		private void ResetneedTarget() { needTargetSpecified = false; }

		/// <summary>
		/// An unset value reads 0, so a 0 from entityID alone does not show that the row named an
		/// entity; check entityIDSpecified.
		/// </summary>
		private uint? _entityID;
		[ProtoMember(8, IsRequired = false, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityID
		{
			get { return _entityID ?? default(uint); }
			set { _entityID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool entityIDSpecified
		{
			get { return _entityID != null; }
			set { if (value == (_entityID == null)) _entityID = value ? this.entityID : (uint?)null; }
		}
		private bool ShouldSerializeentityID() { return entityIDSpecified; }
		private void ResetentityID() { entityIDSpecified = false; }

		/// <summary>
		/// Stored as an integer; on the hundredths scale, a stored 250 means 2.5 units per second,
		/// and an unset value reads 0.
		/// </summary>
		private uint? _dashspeed;
		[ProtoMember(9, IsRequired = false, Name=@"dashspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint dashspeed
		{
			get { return _dashspeed ?? default(uint); }
			set { _dashspeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dashspeedSpecified
		{
			get { return _dashspeed != null; }
			set { if (value == (_dashspeed == null)) _dashspeed = value ? this.dashspeed : (uint?)null; }
		}
		private bool ShouldSerializedashspeed() { return dashspeedSpecified; }
		private void Resetdashspeed() { dashspeedSpecified = false; }

		/// <summary>
		/// A four-byte float that reads 0.0f when unset; dashdistSpecified shows whether it was
		/// given.
		/// </summary>
		private float? _dashdist;
		[ProtoMember(10, IsRequired = false, Name=@"dashdist", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float dashdist
		{
			get { return _dashdist ?? default(float); }
			set { _dashdist = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dashdistSpecified
		{
			get { return _dashdist != null; }
			set { if (value == (_dashdist == null)) _dashdist = value ? this.dashdist : (float?)null; }
		}
		private bool ShouldSerializedashdist() { return dashdistSpecified; }
		private void Resetdashdist() { dashdistSpecified = false; }

		/// <summary>
		/// Keeps any wire fields this class has no member for, so they survive if the row is
		/// written again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
