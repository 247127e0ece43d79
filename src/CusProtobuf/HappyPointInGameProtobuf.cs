/*
 * Message contracts built around a record with an id, two counters and a target member, which two
 * responses reuse as a repeated element. The first response carries four integers, a list of
 * integer ids and the list of records. The update response carries only a total and the records. A
 * request and response pair sends one id and returns an optional error code with an id list. Most
 * scalars here are required plain ints written on every serialization; the error code of the last
 * response is the only optional one, with the Specified, ShouldSerialize and Reset helpers
 * protobuf-net uses to skip it when absent. Every collection is a getter-only list that
 * deserialization fills in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// Element type of the list field in both HappyPointInGameRsp and HappyPointUpdateRsp. Every
	/// field is required, so each element always encodes all four tags, and a change to this class
	/// alters both messages.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PHappyPointInfo")]
	public class PHappyPointInfo : global::ProtoBuf.IExtensible
	{
		public PHappyPointInfo() {}
		
		private int _taskId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		
		private int _doneTimes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"doneTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int doneTimes
		{
			get { return _doneTimes; }
			set { _doneTimes = value; }
		}
		
		private int _times;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int times
		{
			get { return _times; }
			set { _times = value; }
		}
		
		/// <summary>
		/// The only member of the record that is not an int. Its encoding depends on the
		/// PGameTargetState type rather than on the TwosComplement setting used on the other three
		/// fields.
		/// </summary>
		private PGameTargetState _target;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PGameTargetState target
		{
			get { return _target; }
			set { _target = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response carrying four required integers at tags 1 to 4, followed by two repeated fields at
	/// tags 5 and 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HappyPointInGameRsp")]
	public class HappyPointInGameRsp : global::ProtoBuf.IExtensible
	{
		public HappyPointInGameRsp() {}
		
		private int _switchId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"switchId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int switchId
		{
			get { return _switchId; }
			set { _switchId = value; }
		}
		
		private int _rIdType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rIdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rIdType
		{
			get { return _rIdType; }
			set { _rIdType = value; }
		}
		
		private int _tIdType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"tIdType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tIdType
		{
			get { return _tIdType; }
			set { _tIdType = value; }
		}
		
		private int _totalPoint;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalPoint
		{
			get { return _totalPoint; }
			set { _totalPoint = value; }
		}
		
		/// <summary>
		/// Repeated int without IsPacked, so each id is written with its own tag 5 key followed by
		/// a varint. A list of 3 ids produces 3 separate entries in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _gotRewardIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"gotRewardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> gotRewardIds
		{
			get { return _gotRewardIds; }
		}
		
		/// <summary>
		/// Getter-only, so reading into an instance that already holds records appends to them.
		/// Element order is kept on the wire and restored on read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHappyPointInfo> _list = new global::System.Collections.Generic.List<PHappyPointInfo>();
		[global::ProtoBuf.ProtoMember(6, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHappyPointInfo> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Has only the total and the records, at tags 1 and 2 instead of the 4 and 6 they use in
	/// HappyPointInGameRsp. The bytes of one message therefore do not map field for field onto the
	/// other.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HappyPointUpdateRsp")]
	public class HappyPointUpdateRsp : global::ProtoBuf.IExtensible
	{
		public HappyPointUpdateRsp() {}
		
		private int _totalPoint;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"totalPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalPoint
		{
			get { return _totalPoint; }
			set { _totalPoint = value; }
		}
		
		/// <summary>
		/// Like the other lists, it has no setter. Deserialization appends records to whatever this
		/// instance already holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PHappyPointInfo> _list = new global::System.Collections.Generic.List<PHappyPointInfo>();
		[global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PHappyPointInfo> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request carrying one required id, always written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetHappyPointRewardReq")]
	public class GetHappyPointRewardReq : global::ProtoBuf.IExtensible
	{
		public GetHappyPointRewardReq() {}
		
		private int _rewardId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Response pairing an optional error code at tag 1 with an id list at tag 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetHappyPointRewardRsp")]
	public class GetHappyPointRewardRsp : global::ProtoBuf.IExtensible
	{
		public GetHappyPointRewardRsp() {}
		
		private int? _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			// An unset value reads as 0, the same as an explicit 0. errCodeSpecified is the only
			// way to tell them apart.
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified
		{
			get { return _errCode != null; }
			// Example: on a response holding errCode 5, setting this to false sets the field to
			// null. The next serialization then omits tag 1, and a reader of that output sees
			// errCode as 0.
			set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }
		
		/// <summary>
		/// Same element format as HappyPointInGameRsp.gotRewardIds, unpacked with one key per id,
		/// but at tag 2 instead of 5.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _gotRewardIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"gotRewardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> gotRewardIds
		{
			get { return _gotRewardIds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
