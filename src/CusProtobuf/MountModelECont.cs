/*
 * Holds one mount model row: a required id plus optional entityID and group. The optional values
 * live in nullable fields whose getters give 0 when absent. entityIDSpecified and groupSpecified
 * report presence, and the ShouldSerialize methods keep absent values out of the encoded row.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the mount model table.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MountModelECont")]
	public class MountModelECont : IExtensible
	{
		public MountModelECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private uint? _entityID;
		[ProtoMember(2, IsRequired = false, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityID
		{
			// An absent entityID reads as 0, so a row without one looks like entity 0 unless
			// entityIDSpecified is checked.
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

		private uint? _group;
		[ProtoMember(3, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint group
		{
			get { return _group ?? default(uint); }
			set { _group = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool groupSpecified
		{
			get { return _group != null; }
			// True on an absent group stores 0, and false on a present group clears it; other
			// calls do nothing.
			set { if (value == (_group == null)) _group = value ? this.group : (uint?)null; }
		}
		private bool ShouldSerializegroup() { return groupSpecified; }
		private void Resetgroup() { groupSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
