/*
 * One row of the wing table: a required id and two optional uints, entityID and speed, each with a
 * nullable backing field and a Specified flag, so an unset value is left off the wire and told
 * apart from 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the wing table.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"WingECont")]
	public class WingECont : IExtensible
	{
		public WingECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Null means not read; the getter returns 0, so check entityIDSpecified before taking 0 as
		/// a real entity id.
		/// </summary>
		private uint? _entityID;
		[ProtoMember(2, IsRequired = false, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// True on a missing entityID stores 0; false clears it; a request matching the current
			// state is ignored.
			set { if (value == (_entityID == null)) _entityID = value ? this.entityID : (uint?)null; }
		}
		private bool ShouldSerializeentityID() { return entityIDSpecified; }
		private void ResetentityID() { entityIDSpecified = false; }

		/// <summary>
		/// An unsigned integer here, unlike the float speed of SyncRushRsp; an absent speed reads
		/// as 0.
		/// </summary>
		private uint? _speed;
		[ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint speed
		{
			get { return _speed ?? default(uint); }
			set { _speed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool speedSpecified
		{
			get { return _speed != null; }
			set { if (value == (_speed == null)) _speed = value ? this.speed : (uint?)null; }
		}
		private bool ShouldSerializespeed() { return speedSpecified; }
		private void Resetspeed() { speedSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
