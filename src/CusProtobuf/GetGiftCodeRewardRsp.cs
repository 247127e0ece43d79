/*
 * Defines a protobuf-net response with an optional errCode int and an optional giftCode string.
 * Both sit in nullable fields, null meaning not sent. The getters substitute 0 and an empty
 * string, so the Specified flags are the only way to see whether a value was present. protobuf-net
 * asks ShouldSerialize by name before writing each member.
 */
using System;
using CusProtobuf;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"GetGiftCodeRewardRsp")]
	[global::System.Serializable]
	public class GetGiftCodeRewardRsp : global::ProtoBuf.IExtensible
	{
		private int? _errCode;
		private string _giftCode;

		public GetGiftCodeRewardRsp() {
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			// Reports 0 when absent; errCodeSpecified tells that apart from a sent 0.
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified {
			get { return _errCode != null; }
			set { if (value == (_errCode == null)) _errCode = value ? errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giftCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string giftCode
		{
			// Returns an empty string when nothing was set or decoded; giftCodeSpecified tells
			// that apart from a sent empty string.
			get { return _giftCode ?? ""; }
			set { _giftCode = value; }
		}

		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool giftCodeSpecified {
			get { return _giftCode != null; }
			// Setting true on a null code stores the getter's empty string, so the field is then
			// written; setting false drops it back to null.
			set { if (value == (_giftCode == null)) _giftCode = value ? giftCode : (string)null; }
		}
		/// <summary>
		/// Returning false keeps field 2 off the wire.
		/// </summary>
		private bool ShouldSerializegiftCode() { return giftCodeSpecified; }
		private void ResetgiftCode() { giftCodeSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
