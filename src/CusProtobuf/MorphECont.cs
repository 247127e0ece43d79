/*
 * Defines a protobuf-net message with three required fields (id, name, entityID) and a run of
 * optional fields, plus a wrapper that serializes a list of them as repeated tag 1. Each optional
 * field pairs a nullable backing field with a getter that substitutes 0, 0f or an empty string. It
 * also has a Specified flag that turns its presence on or off. The serializer calls the
 * name-matched ShouldSerialize and Reset methods to decide what to write. No member claims tag 7,
 * so any tag 7 read from the wire goes into the extension object along with other unknown fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"MorphECont")]
	public class MorphECont : IExtensible
	{
		public MorphECont() {}
		
		private uint _id;
		/// <summary>
		/// Required varint, written on every serialization, including the 0 that a new instance
		/// starts with.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name;
		[ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = DataFormat.Default)]
		public string name
		{
			// Unlike the optional strings below, this getter returns the stored value as is, so
			// name is null if nothing has assigned it.
			get { return _name; }
			set { _name = value; }
		}
		private uint _entityID;
		[ProtoMember(3, IsRequired = true, Name=@"entityID", DataFormat = DataFormat.TwosComplement)]
		public uint entityID
		{
			get { return _entityID; }
			set { _entityID = value; }
		}
		private string _unlock;
		[ProtoMember(4, IsRequired = false, Name=@"unlock", DataFormat = DataFormat.Default)]
		public string unlock
		{
			// Assigning any string, including an empty one, marks unlock as present. Only null or
			// unlockSpecified = false removes it.
			get { return _unlock ?? string.Empty; }
			set { _unlock = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool unlockSpecified
		{
			get { return _unlock != null; }
			set
			{
				bool has = value;
				if (has == (_unlock == null))
					_unlock = has ? this.unlock : default(string);
			}
		}
		/// <summary>
		/// This method is private, but protobuf-net still finds it through reflection by its
		/// ShouldSerialize prefix. Renaming the property without renaming this method breaks that
		/// link.
		/// </summary>
		private bool ShouldSerializeunlock() { return unlockSpecified; }
		/// <summary>
		/// Clears unlock to null by going through the Specified setter, which nulls the field only
		/// if it held a value.
		/// </summary>
		private void Resetunlock() { unlockSpecified = false; }
		
		private uint? _sort;
		[ProtoMember(5, IsRequired = false, Name=@"sort", DataFormat = DataFormat.TwosComplement)]
		public uint sort
		{
			// Read and written as a varint because of TwosComplement. An unset sort reads as 0.
			get { return _sort ?? default(uint); }
			set { _sort = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool sortSpecified
		{
			// This only tests presence. The stored number can be 0 and still count as specified.
			get { return _sort != null; }
			set
			{
				bool has = value;
				if (has == (_sort == null))
					_sort = has ? this.sort : default(uint?);
			}
		}
		private bool ShouldSerializesort() { return sortSpecified; }
		private void Resetsort() { sortSpecified = false; }
		
		private uint? _title;
		[ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = DataFormat.TwosComplement)]
		public uint title
		{
			get { return _title ?? default(uint); }
			set { _title = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			set
			{
				bool has = value;
				if (has == (_title == null))
					_title = has ? this.title : default(uint?);
			}
		}
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }
		
		private uint? _maxlevel;
		/// <summary>
		/// Tag 8 follows tag 6 directly, because tag 7 is not mapped by this class.
		/// </summary>
		[ProtoMember(8, IsRequired = false, Name=@"maxlevel", DataFormat = DataFormat.TwosComplement)]
		public uint maxlevel
		{
			get { return _maxlevel ?? default(uint); }
			set { _maxlevel = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool maxlevelSpecified
		{
			get { return _maxlevel != null; }
			set
			{
				bool has = value;
				if (has == (_maxlevel == null))
					_maxlevel = has ? this.maxlevel : default(uint?);
			}
		}
		private bool ShouldSerializemaxlevel() { return maxlevelSpecified; }
		private void Resetmaxlevel() { maxlevelSpecified = false; }
		
		private string _sound;
		[ProtoMember(9, IsRequired = false, Name=@"sound", DataFormat = DataFormat.Default)]
		public string sound
		{
			get { return _sound ?? string.Empty; }
			set { _sound = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool soundSpecified
		{
			get { return _sound != null; }
			set
			{
				bool has = value;
				if (has == (_sound == null))
					_sound = has ? this.sound : default(string);
			}
		}
		private bool ShouldSerializesound() { return soundSpecified; }
		private void Resetsound() { soundSpecified = false; }
		
		private float? _soundTime;
		/// <summary>
		/// FixedSize stores the float on the wire as four bytes rather than as a varint.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"soundTime", DataFormat = DataFormat.FixedSize)]
		public float soundTime
		{
			// An unset soundTime reads as 0f, the same value an explicit zero gives, so
			// soundTimeSpecified is the only way to tell them apart.
			get { return _soundTime ?? default(float); }
			set { _soundTime = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool soundTimeSpecified
		{
			get { return _soundTime != null; }
			set
			{
				bool has = value;
				// Setting soundTimeSpecified = true on an unset field stores 0f. The message then
				// writes tag 10 with four zero bytes instead of leaving the field out.
				if (has == (_soundTime == null))
					_soundTime = has ? this.soundTime : default(float?);
			}
		}
		private bool ShouldSerializesoundTime() { return soundTimeSpecified; }
		private void ResetsoundTime() { soundTimeSpecified = false; }
		
		private string _specialeffects;
		/// <summary>
		/// Follows the same presence rules as sound: an empty string assigned here is written,
		/// while null is left out.
		/// </summary>
		[ProtoMember(11, IsRequired = false, Name=@"specialeffects", DataFormat = DataFormat.Default)]
		public string specialeffects
		{
			get { return _specialeffects ?? string.Empty; }
			set { _specialeffects = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool specialeffectsSpecified
		{
			get { return _specialeffects != null; }
			set
			{
				bool has = value;
				if (has == (_specialeffects == null))
					_specialeffects = has ? this.specialeffects : default(string);
			}
		}
		private bool ShouldSerializespecialeffects() { return specialeffectsSpecified; }
		private void Resetspecialeffects() { specialeffectsSpecified = false; }
		
		private float? _specialeffectsTime;
		[ProtoMember(12, IsRequired = false, Name=@"specialeffectsTime", DataFormat = DataFormat.FixedSize)]
		public float specialeffectsTime
		{
			// Like soundTime, this is encoded FixedSize, here under tag 12, and reads as 0f when
			// absent.
			get { return _specialeffectsTime ?? default(float); }
			set { _specialeffectsTime = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool specialeffectsTimeSpecified
		{
			get { return _specialeffectsTime != null; }
			set
			{
				bool has = value;
				if (has == (_specialeffectsTime == null))
					_specialeffectsTime = has ? this.specialeffectsTime : default(float?);
			}
		}
		private bool ShouldSerializespecialeffectsTime() { return specialeffectsTimeSpecified; }
		private void ResetspecialeffectsTime() { specialeffectsTimeSpecified = false; }
		
		private uint? _button;
		/// <summary>
		/// Optional varint. Setting button = 0 still counts as present, because the setter always
		/// fills the nullable field.
		/// </summary>
		[ProtoMember(13, IsRequired = false, Name=@"button", DataFormat = DataFormat.TwosComplement)]
		public uint button
		{
			get { return _button ?? default(uint); }
			set { _button = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool buttonSpecified
		{
			get { return _button != null; }
			set
			{
				bool has = value;
				if (has == (_button == null))
					_button = has ? this.button : default(uint?);
			}
		}
		private bool ShouldSerializebutton() { return buttonSpecified; }
		private void Resetbutton() { buttonSpecified = false; }
		
		/// <summary>
		/// valueR, valueG, valueB and valueA follow the same optional pattern under tags 14 to 17.
		/// Each has its own presence flag, so setting one does not mark the others present.
		/// </summary>
		private uint? _valueR;
		[ProtoMember(14, IsRequired = false, Name=@"valueR", DataFormat = DataFormat.TwosComplement)]
		public uint valueR
		{
			get { return _valueR ?? default(uint); }
			set { _valueR = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool valueRSpecified
		{
			get { return _valueR != null; }
			set
			{
				bool has = value;
				if (has == (_valueR == null))
					_valueR = has ? this.valueR : default(uint?);
			}
		}
		private bool ShouldSerializevalueR() { return valueRSpecified; }
		private void ResetvalueR() { valueRSpecified = false; }
		
		private uint? _valueG;
		[ProtoMember(15, IsRequired = false, Name=@"valueG", DataFormat = DataFormat.TwosComplement)]
		public uint valueG
		{
			get { return _valueG ?? default(uint); }
			set { _valueG = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool valueGSpecified
		{
			get { return _valueG != null; }
			set
			{
				bool has = value;
				if (has == (_valueG == null))
					_valueG = has ? this.valueG : default(uint?);
			}
		}
		private bool ShouldSerializevalueG() { return valueGSpecified; }
		private void ResetvalueG() { valueGSpecified = false; }
		
		private uint? _valueB;
		[ProtoMember(16, IsRequired = false, Name=@"valueB", DataFormat = DataFormat.TwosComplement)]
		public uint valueB
		{
			get { return _valueB ?? default(uint); }
			set { _valueB = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool valueBSpecified
		{
			get { return _valueB != null; }
			set
			{
				bool has = value;
				if (has == (_valueB == null))
					_valueB = has ? this.valueB : default(uint?);
			}
		}
		private bool ShouldSerializevalueB() { return valueBSpecified; }
		private void ResetvalueB() { valueBSpecified = false; }
		
		private uint? _valueA;
		[ProtoMember(17, IsRequired = false, Name=@"valueA", DataFormat = DataFormat.TwosComplement)]
		public uint valueA
		{
			get { return _valueA ?? default(uint); }
			set { _valueA = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool valueASpecified
		{
			get { return _valueA != null; }
			set
			{
				bool has = value;
				if (has == (_valueA == null))
					_valueA = has ? this.valueA : default(uint?);
			}
		}
		private bool ShouldSerializevalueA() { return valueASpecified; }
		private void ResetvalueA() { valueASpecified = false; }
		/// <summary>
		/// Created on demand by Extensible.GetExtensionObject when createIfMissing is true. It
		/// holds fields with unmapped tags so they survive a read followed by a write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable]
	[ProtoContract(Name=@"MorphECont_Assemble")]
	public class MorphECont_Assemble : IExtensible
	{
		public MorphECont_Assemble() {}
		
		/// <summary>
		/// Stays the same List instance for the lifetime of the object. Merging data into an
		/// existing wrapper adds to whatever entries it already holds.
		/// </summary>
		private readonly System.Collections.Generic.List<MorphECont> _morphEContList = new System.Collections.Generic.List<MorphECont>();
		[ProtoMember(1, Name=@"morphEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<MorphECont> morphEContList
		{
			get { return _morphEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  
}
