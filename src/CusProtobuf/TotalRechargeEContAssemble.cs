/*
 * Defines a protobuf-net message with required id, diamond and reward numbers and an optional
 * switchId, plus a wrapper holding a repeated list of them. All four numbers are uint and are
 * written as varints. switchId is stored as uint? so an absent value differs from 0, even though
 * its getter reports 0 in both cases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using UnityEngine;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name = "TotalRechargeECont")]
	public class TotalRechargeECont : IExtensible
	{
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = "id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _diamond;
		[ProtoMember(2, IsRequired = true, Name = "diamond", DataFormat = DataFormat.TwosComplement)]
		public uint diamond
		{
			get { return _diamond; }
			set { _diamond = value; }
		}
		private uint _reward;
		[ProtoMember(3, IsRequired = true, Name = "reward", DataFormat = DataFormat.TwosComplement)]
		public uint reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		private uint? _switchId;
		[ProtoMember(4, IsRequired = false, Name = "switchId", DataFormat = DataFormat.TwosComplement)]
		public uint switchId
		{
			get { return _switchId ?? 0; }
			set { _switchId = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool switchIdSpecified
		{
			get { return this._switchId != null; }
			// Example: with switchId unset, setting switchIdSpecified to true stores 0 and marks
			// it present; setting it to false afterwards restores null, so the field is not
			// written.
			set { if (value == (this._switchId == null)) this._switchId = value ? this.switchId : default(uint?); }
		}
		private bool ShouldSerializeswitchId() { return switchIdSpecified; }
		/// <summary>
		/// Clearing through the Specified setter returns the field to the unset state rather than
		/// to a stored 0.
		/// </summary>
		private void ResetswitchId() { switchIdSpecified = false; }
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable]
	[ProtoContract(Name = "TotalRechargeECont_Assemble")]
	public class TotalRechargeECont_Assemble : IExtensible
	{
		private readonly List<global::CusProtobuf.TotalRechargeECont> _totalRechargeEContList = new List<global::CusProtobuf.TotalRechargeECont>();
		[ProtoMember(1, Name = "totalRechargeEContList", DataFormat = DataFormat.Default)]
		public List<global::CusProtobuf.TotalRechargeECont> totalRechargeEContList
		{
			get { return _totalRechargeEContList; }
		}
	
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
