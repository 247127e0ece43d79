/*
 * Defines a protobuf-net reply shaped like SubBossStateRsp: optional errCode and bossId ints in
 * nullable fields. The getters report 0 when a field is absent, and the Specified flags carry
 * presence. ShouldSerialize methods, looked up by name, keep absent fields off the wire.
 */
using System;
using CusProtobuf;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"UnsubBossStateRsp")]
	[global::System.Serializable]
	public class UnsubBossStateRsp : global::ProtoBuf.IExtensible
	{
		private int? _errCode;
		private int? _bossId;
		public UnsubBossStateRsp() {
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
			// Only acts when the request differs from the current state: true on null stores the
			// getter's 0, false on 4 makes it null.
			set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
		}
		/// <summary>
		/// When this returns false, field 1 is skipped on write.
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
			// Same toggle rule: with _bossId 9, setting false sets null, and the getter then
			// returns 0.
			set { if (value == (_bossId == null)) _bossId = value ? bossId : (int?)null; }
		}
		private bool ShouldSerializebossId() { return bossIdSpecified; }
		private void ResetbossId() { bossIdSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
