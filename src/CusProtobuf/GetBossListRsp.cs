/*
 * Defines a protobuf-net response with optional errCode and bossType ints plus a repeated list of
 * PBossState. The optional ints live in nullable fields whose getters report 0 when absent, and
 * their Specified flags tell an absent value from an explicit 0. protobuf-net checks each
 * ShouldSerialize method by name before writing, so only set members go on the wire. Each list
 * element is a nested message.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"GetBossListRsp")]
	[global::System.Serializable]
	public class GetBossListRsp : global::ProtoBuf.IExtensible
	{
		private int? _errCode;
		private int? _bossType;
		/// <summary>
		/// No setter: callers fill this list in place, and decoding adds each element it reads to
		/// it, so decoding into a reused instance leaves existing items in the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.PBossState> _bossList = new global::System.Collections.Generic.List<CusProtobuf.PBossState>();

		public GetBossListRsp() {
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified {
			get { return _errCode != null; }
			// Only flips state when asked for the opposite of what it has: true on null stores 0
			// from the getter, so field 1 is then written as 0; false clears it to null.
			set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossType
		{
			get { return _bossType ?? default(int); }
			set { _bossType = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bossTypeSpecified {
			get { return _bossType != null; }
			// Same rule as errCodeSpecified: with _bossType null, setting true stores 0; with
			// _bossType 3, setting false makes it null and the getter returns 0 again.
			set { if (value == (_bossType == null)) _bossType = value ? bossType : (int?)null; }
		}
		private bool ShouldSerializebossType() { return bossTypeSpecified; }
		private void ResetbossType() { bossTypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.PBossState> bossList
		{
			get { return _bossList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
