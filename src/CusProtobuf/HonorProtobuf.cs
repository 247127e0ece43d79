/*
 * Message contracts around a record with an id, a time and an optional limit. An init response
 * carries a list of these records, two lists of integer ids and an optional current id. A grant
 * response wraps one record together with a required integer flag. Another response repeats the
 * record's three fields flat instead of nesting the record. A show request and response pair
 * passes one id and returns a required error code with an optional id. Optional fields use
 * nullable backing fields with Specified, ShouldSerialize and Reset helpers that protobuf-net
 * consults to skip absent values. Lists are getter-only and are filled in place on read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// The three lists are getter-only and start empty, so a message with no entries writes nothing
	/// for tags 1 to 3. Only nowHonor at tag 4 is optional.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorInitRsp")]
	public class HonorInitRsp : global::ProtoBuf.IExtensible
	{
		public HonorInitRsp() {}
		
		/// <summary>
		/// Each element is written as a nested Honors message under tag 1, in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Honors> _honors = new global::System.Collections.Generic.List<Honors>();
		[global::ProtoBuf.ProtoMember(1, Name=@"honors", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Honors> honors
		{
			get { return _honors; }
		}
		
		/// <summary>
		/// Repeated int without packing: one key per element, with order preserved on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _pastHonor = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"pastHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> pastHonor
		{
			get { return _pastHonor; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _newHonor = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"newHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> newHonor
		{
			get { return _newHonor; }
		}
		
		/// <summary>
		/// Optional. An absent value reads as 0 through the getter, so check nowHonorSpecified
		/// wherever 0 is also a meaningful value.
		/// </summary>
		private int? _nowHonor;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nowHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nowHonor
		{
			get { return _nowHonor ?? default(int); }
			set { _nowHonor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nowHonorSpecified
		{
			get { return _nowHonor != null; }
			// On a new instance, nowHonorSpecified = true stores 0, and tag 4 becomes part of the
			// output. Setting it back to false returns the field to null so it is skipped again.
			set { if (value == (_nowHonor == null)) _nowHonor = value ? this.nowHonor : (int?)null; }
		}
		private bool ShouldSerializenowHonor() { return nowHonorSpecified; }
		private void ResetnowHonor() { nowHonorSpecified = false; }
		/// <summary>
		/// Holds fields that were read from the wire but that this class has no member for, so they
		/// can be written back out unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request whose only field is an optional integer. When that field is unset and no extension
	/// data is held, the message serializes to zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenHonorWindowReq")]
	public class OpenHonorWindowReq : global::ProtoBuf.IExtensible
	{
		public OpenHonorWindowReq() {}
		
		private int? _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified
		{
			get { return _errCode != null; }
			set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response with the same single optional field at the same tag as OpenHonorWindowReq, so the
	/// two encode identically for equal values.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"OpenHonorWindowRsp")]
	public class OpenHonorWindowRsp : global::ProtoBuf.IExtensible
	{
		public OpenHonorWindowRsp() {}
		
		private int? _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified
		{
			get { return _errCode != null; }
			set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Record reused as GetHonorRsp.honor and as the elements of HonorInitRsp.honors. It has two
	/// required integers and one optional integer.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Honors")]
	public class Honors : global::ProtoBuf.IExtensible
	{
		public Honors() {}
		
		private int _honorId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId; }
			set { _honorId = value; }
		}
		
		/// <summary>
		/// Required and stored as a plain int, so it is always written, including when 0.
		/// </summary>
		private int _getTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getTime
		{
			get { return _getTime; }
			set { _getTime = value; }
		}
		
		/// <summary>
		/// Optional. An absent limit and a limit of 0 both read as 0 through the getter, and only
		/// timeLimitSpecified separates them.
		/// </summary>
		private int? _timeLimit;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeLimit
		{
			get { return _timeLimit ?? default(int); }
			set { _timeLimit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeLimitSpecified
		{
			get { return _timeLimit != null; }
			// Changes presence without touching a stored value. With _timeLimit = 30,
			// timeLimitSpecified = true does nothing, while setting it to false resets the field
			// to null and drops the 30.
			set { if (value == (_timeLimit == null)) _timeLimit = value ? this.timeLimit : (int?)null; }
		}
		private bool ShouldSerializetimeLimit() { return timeLimitSpecified; }
		private void ResettimeLimit() { timeLimitSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Nests one Honors record at tag 1 next to a required integer at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetHonorRsp")]
	public class GetHonorRsp : global::ProtoBuf.IExtensible
	{
		public GetHonorRsp() {}
		
		private Honors _honor;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Honors honor
		{
			get { return _honor; }
			set { _honor = value; }
		}
		
		/// <summary>
		/// Plain int with no presence flag, so every serialized message carries it, even when 0.
		/// </summary>
		private int _isNewHonor;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isNewHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isNewHonor
		{
			get { return _isNewHonor; }
			set { _isNewHonor = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Carries the same three fields with the same tags and formats as Honors, but flat rather than
	/// nested. For equal values its bytes match a serialized Honors, and either class can read the
	/// other's output.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetNewHonorRsp")]
	public class GetNewHonorRsp : global::ProtoBuf.IExtensible
	{
		public GetNewHonorRsp() {}
		
		private int _honorId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId; }
			set { _honorId = value; }
		}
		
		private int _getTime;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getTime
		{
			get { return _getTime; }
			set { _getTime = value; }
		}
		
		/// <summary>
		/// Same presence rules as Honors.timeLimit: an unset value reads as 0 and is skipped when
		/// written.
		/// </summary>
		private int? _timeLimit;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"timeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeLimit
		{
			get { return _timeLimit ?? default(int); }
			set { _timeLimit = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeLimitSpecified
		{
			get { return _timeLimit != null; }
			set { if (value == (_timeLimit == null)) _timeLimit = value ? this.timeLimit : (int?)null; }
		}
		private bool ShouldSerializetimeLimit() { return timeLimitSpecified; }
		private void ResettimeLimit() { timeLimitSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request with one required id, always written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorShowReq")]
	public class HonorShowReq : global::ProtoBuf.IExtensible
	{
		public HonorShowReq() {}
		
		private int _honorId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId; }
			set { _honorId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Unlike OpenHonorWindowRsp, errCode here is required and always present, while honorId at tag
	/// 2 is optional.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HonorShowRsp")]
	public class HonorShowRsp : global::ProtoBuf.IExtensible
	{
		public HonorShowRsp() {}
		
		/// <summary>
		/// Required plain int, so a reader always receives a value, with 0 written explicitly.
		/// </summary>
		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode; }
			set { _errCode = value; }
		}
		
		private int? _honorId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			// Unlike every other optional field here, an absent value reads as -1, not 0. A reply
			// without tag 2 yields honorId == -1, while one carrying 0 yields 0, so callers can
			// tell those two apart without honorIdSpecified.
			get { return _honorId ?? -1; }
			set { _honorId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool honorIdSpecified
		{
			get { return _honorId != null; }
			// Setting true on an unset field stores the getter's -1, not 0. The message then
			// writes honorId as -1, which takes a ten-byte varint under TwosComplement.
			set { if (value == (_honorId == null)) _honorId = value ? this.honorId : (int?)null; }
		}
		/// <summary>
		/// Skips tag 2 whenever _honorId is null, so an unset id costs no bytes on the wire.
		/// </summary>
		private bool ShouldSerializehonorId() { return honorIdSpecified; }
		private void ResethonorId() { honorIdSpecified = false; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
