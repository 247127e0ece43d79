/*
 * Defines a protobuf-net message with two required unsigned fields and two optional ones, plus a
 * wrapper message that carries a list of them under repeated tag 1. Optional fields live in
 * nullable backing fields. Their public getters turn null into 0 or an empty string. The matching
 * Specified flag and the ShouldSerialize and Reset methods, which the serializer finds by name,
 * decide whether each optional field is written at all. Unknown tags read from the wire are held
 * in an extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"FbMonsterSpawnECont")]
	public class FbMonsterSpawnECont : IExtensible
	{
		public FbMonsterSpawnECont() {}
		
		private uint _id;
		/// <summary>
		/// Required with TwosComplement, so it goes out as a plain varint on every write, even when
		/// it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _monsterGroupID;
		[ProtoMember(2, IsRequired = true, Name=@"monsterGroupID", DataFormat = DataFormat.TwosComplement)]
		public uint monsterGroupID
		{
			get { return _monsterGroupID; }
			set { _monsterGroupID = value; }
		}
		private uint? _teamSize;
		[ProtoMember(3, IsRequired = false, Name=@"teamSize", DataFormat = DataFormat.TwosComplement)]
		public uint teamSize
		{
			get { return _teamSize ?? default(uint); }
			set { _teamSize = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool teamSizeSpecified
		{
			get { return _teamSize != null; }
			set
			{
				bool has = value;
				// The flag changes state only when it disagrees with the field. Setting it to true
				// on a null field stores the default 0, so teamSize becomes present with value 0.
				// Setting it to false clears the field to null. Setting it to true when a value
				// such as 5 is already stored leaves the 5 untouched.
				if (has == (_teamSize == null))
					_teamSize = has ? this.teamSize : default(uint?);
			}
		}
		private bool ShouldSerializeteamSize() { return teamSizeSpecified; }
		private void ResetteamSize() { teamSizeSpecified = false; }
		
		private string _monsterID;
		[ProtoMember(4, IsRequired = false, Name=@"monsterID", DataFormat = DataFormat.Default)]
		public string monsterID
		{
			get { return _monsterID ?? string.Empty; }
			set { _monsterID = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool monsterIDSpecified
		{
			get { return _monsterID != null; }
			set
			{
				bool has = value;
				if (has == (_monsterID == null))
					_monsterID = has ? this.monsterID : default(string);
			}
		}
		private bool ShouldSerializemonsterID() { return monsterIDSpecified; }
		private void ResetmonsterID() { monsterIDSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable]
	[ProtoContract(Name=@"FbMonsterSpawnECont_Assemble")]
	public class FbMonsterSpawnECont_Assemble : IExtensible
	{
		public FbMonsterSpawnECont_Assemble() {}
		
		private readonly System.Collections.Generic.List<FbMonsterSpawnECont> _fbMonsterSpawnEContList = new System.Collections.Generic.List<FbMonsterSpawnECont>();
		[ProtoMember(1, Name=@"fbMonsterSpawnEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<FbMonsterSpawnECont> fbMonsterSpawnEContList
		{
			get { return _fbMonsterSpawnEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
