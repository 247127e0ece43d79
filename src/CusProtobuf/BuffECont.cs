/*
 * Protobuf-net contract for a buff row: a required id plus three optional uint fields, isShow,
 * lastFx and lastFxBone. Each is kept in a nullable so an absent value can be told from 0.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the buff table. lastFx and lastFxBone are read as BuffEffectiveArt and
	/// DoBoundFxBindBoneStates values.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"BuffECont")]
	public class BuffECont : IExtensible
	{
		public BuffECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// For example, a row without field 2 reads isShow as 0 with isShowSpecified false.
		/// Assigning isShow = 0 sets the flag to true, and field 2 is then written.
		/// </summary>
		private uint? _isShow;
		[ProtoMember(2, IsRequired = false, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint isShow
		{
			get { return _isShow ?? default(uint); }
			set { _isShow = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isShowSpecified
		{
			get { return _isShow != null; }
			// Same flip as the other Specified setters: true on an unset field stores 0, false
			// clears it, and a matching state changes nothing.
			set { if (value == (_isShow == null)) _isShow = value ? this.isShow : (uint?)null; }
		}
		private bool ShouldSerializeisShow() { return isShowSpecified; }
		private void ResetisShow() { isShowSpecified = false; }

		/// <summary>
		/// lastFx and lastFxBone follow the same rule, so callers comparing them with 0 cannot tell
		/// "unset" from an explicit 0 without the Specified flags.
		/// </summary>
		private uint? _lastFx;
		[ProtoMember(3, IsRequired = false, Name=@"lastFx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lastFx
		{
			get { return _lastFx ?? default(uint); }
			set { _lastFx = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastFxSpecified
		{
			get { return _lastFx != null; }
			set { if (value == (_lastFx == null)) _lastFx = value ? this.lastFx : (uint?)null; }
		}
		private bool ShouldSerializelastFx() { return lastFxSpecified; }
		private void ResetlastFx() { lastFxSpecified = false; }

		private uint? _lastFxBone;
		[ProtoMember(4, IsRequired = false, Name=@"lastFxBone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lastFxBone
		{
			get { return _lastFxBone ?? default(uint); }
			set { _lastFxBone = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool lastFxBoneSpecified
		{
			get { return _lastFxBone != null; }
			set { if (value == (_lastFxBone == null)) _lastFxBone = value ? this.lastFxBone : (uint?)null; }
		}
		private bool ShouldSerializelastFxBone() { return lastFxBoneSpecified; }
		private void ResetlastFxBone() { lastFxBoneSpecified = false; }

		/// <summary>
		/// Holds fields this contract does not know, so they survive reading and rewriting; the
		/// object is created only when asked with createIfMissing.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
