/*
 * Defines a protobuf-net message with five required unsigned fields and two optional ones, gap and
 * time, plus a wrapper whose list under repeated tag 1 lets many of them be serialized as one
 * message. Required members are always written. Optional members are written only while their
 * nullable backing field holds a value, which the Specified properties report to the serializer
 * through the ShouldSerialize methods.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"MonsterSpawnECont")]
	public class MonsterSpawnECont : IExtensible
	{
		public MonsterSpawnECont() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private uint _monsterTypeID;
		[ProtoMember(3, IsRequired = true, Name=@"monsterTypeID", DataFormat = DataFormat.TwosComplement)]
		public uint monsterTypeID
		{
			get { return _monsterTypeID; }
			set { _monsterTypeID = value; }
		}
		private uint? _gap;
		[ProtoMember(4, IsRequired = false, Name=@"gap", DataFormat = DataFormat.TwosComplement)]
		public uint gap
		{
			// A null gap reads as 0, so this property cannot tell an unset gap from an explicit 0;
			// check gapSpecified instead.
			get { return _gap ?? default(uint); }
			set { _gap = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool gapSpecified
		{
			get { return _gap != null; }
			set
			{
				bool has = value;
				if (has == (_gap == null))
					_gap = has ? this.gap : default(uint?);
			}
		}
		private bool ShouldSerializegap() { return gapSpecified; }
		private void Resetgap() { gapSpecified = false; }
		
		private string _time;
		[ProtoMember(5, IsRequired = false, Name=@"time", DataFormat = DataFormat.Default)]
		public string time
		{
			// Returns an empty string for an unset time, never null. Assigning null through the
			// setter makes the field absent again.
			get { return _time ?? string.Empty; }
			set { _time = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool timeSpecified
		{
			get { return _time != null; }
			set
			{
				bool has = value;
				if (has == (_time == null))
					_time = has ? this.time : default(string);
			}
		}
		private bool ShouldSerializetime() { return timeSpecified; }
		private void Resettime() { timeSpecified = false; }
		
		private uint _relMax;
		/// <summary>
		/// Tags 6 and 7 come after the optional tags 4 and 5. A reader matches the field number on
		/// the wire, not the order of the members.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name=@"relMax", DataFormat = DataFormat.TwosComplement)]
		public uint relMax
		{
			get { return _relMax; }
			set { _relMax = value; }
		}
		private uint _num;
		[ProtoMember(7, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public uint num
		{
			get { return _num; }
			set { _num = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable]
	[ProtoContract(Name=@"MonsterSpawnECont_Assemble")]
	public class MonsterSpawnECont_Assemble : IExtensible
	{
		public MonsterSpawnECont_Assemble() {}
		
		/// <summary>
		/// The field is readonly and has no setter, so callers fill this same list and the
		/// deserializer appends into it. An empty list writes no bytes for tag 1.
		/// </summary>
		private readonly System.Collections.Generic.List<MonsterSpawnECont> _monsterSpawnEContList = new System.Collections.Generic.List<MonsterSpawnECont>();
		[ProtoMember(1, Name=@"monsterSpawnEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<MonsterSpawnECont> monsterSpawnEContList
		{
			get { return _monsterSpawnEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
