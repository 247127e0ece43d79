/*
 * Defines a protobuf-net response with two optional ints, errCode and bossId, and a repeated list
 * of PBossKillRecord. Each optional int is backed by a nullable field: null means absent, and the
 * public getter then returns 0. Only the matching Specified flag tells a sent 0 from a missing
 * value. protobuf-net calls ShouldSerialize by name before writing each optional member, so a null
 * field is skipped.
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
	[global::ProtoBuf.ProtoContract(Name=@"GetBossKillRecordRsp")]
	[global::System.Serializable]
	public class GetBossKillRecordRsp : global::ProtoBuf.IExtensible
	{
		private int? _errCode;
		private int? _bossId;
		/// <summary>
		/// Readonly and without a setter: decoding appends to this same list and callers change it
		/// with Add or Clear; an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.PBossKillRecord> _recordList = new global::System.Collections.Generic.List<CusProtobuf.PBossKillRecord>();

		public GetBossKillRecordRsp() {
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			// Absent reads as 0, so check errCodeSpecified before treating 0 as a real code.
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified {
			get { return _errCode != null; }
			// Acts only when the requested state differs from the current one: true on an absent
			// value stores the getter's 0, false on a present value sets null; with _errCode = 7,
			// setting true leaves 7.
			set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
		}
		/// <summary>
		/// Returning false here makes protobuf-net leave field 1 out of the output.
		/// </summary>
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossId
		{
			get { return _bossId ?? default(int); }
			set { _bossId = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bossIdSpecified {
			get { return _bossId != null; }
			set { if (value == (_bossId == null)) _bossId = value ? bossId : (int?)null; }
		}
		private bool ShouldSerializebossId() { return bossIdSpecified; }
		private void ResetbossId() { bossIdSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, Name=@"recordList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<CusProtobuf.PBossKillRecord> recordList
		{
			get { return _recordList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
