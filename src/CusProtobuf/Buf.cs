/*
 * Defines protobuf-net message contracts for store (warehouse) operations, gem inlay and upgrade,
 * and limit-state data. Each class only carries data: protobuf-net reads and writes the properties
 * by their ProtoMember tag numbers, and the Name values give the field names. Most operations come
 * as a request and response pair, and several responses report only an error code. PLimitState is
 * not sent on its own here; it appears as the list inside InitLimitStateRsp and as the single
 * entry in UpdateLimitStateRsp. Every class implements IExtensible, so fields with unknown tags
 * are kept during deserialization instead of being dropped.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace CusProtobuf
{
	#region 仓库相关协议
	/// <summary>
	/// Response carrying the initial store contents: the item list plus two slot counters.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"StoreInitRsp")]
	public class StoreInitRsp : ProtoBuf.IExtensible
	{
		public StoreInitRsp() {}
		
		/// <summary>
		/// Readonly and getter-only, so the list is never null. protobuf-net adds decoded entries
		/// to this existing instance instead of assigning a new one. A message with no tag 1
		/// entries leaves it empty.
		/// </summary>
		private readonly List<PPackItem> _packItemList = new List<PPackItem>();
		[ProtoMember(1, Name = @"packItemList", DataFormat = DataFormat.Default)]
		public List<PPackItem> packItemList
		{
			get { return _packItemList; }
		}

		private int _freeSlotNum;
		/// <summary>
		/// IsRequired makes protobuf-net write the field even when it holds 0. TwosComplement
		/// encodes the int as a plain varint, so a negative value takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"freeSlotNum", DataFormat = DataFormat.TwosComplement)]
		public int freeSlotNum
		{
			get { return _freeSlotNum; }
			set { _freeSlotNum = value; }
		}

		private int _openSlotNum;
		[ProtoMember(3, IsRequired = true, Name = @"openSlotNum", DataFormat = DataFormat.TwosComplement)]
		public int openSlotNum
		{
			get { return _openSlotNum; }
			set { _openSlotNum = value; }
		}

		/// <summary>
		/// Created lazily by Extensible.GetExtensionObject, and only when createIfMissing is true.
		/// It holds unknown-tag data so that it can be written back out when the message is
		/// reserialized.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 排序请求
	*/
	[Serializable]
	[ProtoContract(Name = @"SortStoreReq")]
	public class SortStoreReq : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no fields, so a fresh instance serializes to zero bytes; the request carries meaning
		/// only through its message type.
		/// </summary>
		public SortStoreReq() {}
		
		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"SortStoreRsp")]
	public class SortStoreRsp : ProtoBuf.IExtensible
	{
		public SortStoreRsp() {}
		
		/// <summary>
		/// Nullable backing field: null means the optional tag 1 is absent, and any non-null value,
		/// including 0, is written.
		/// </summary>
		private int? _errCode;
		[ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
		public int errCode
		{
			// Returns 0 when the field is absent, so a reader cannot tell an absent code from an
			// explicit 0 without checking errCodeSpecified.
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified
		{
			get { return _errCode != null; }
			// Acts only when the requested state differs from the current one. Setting true while
			// absent stores 0, taken from the getter's default. Setting false while present clears
			// the field to null. Setting true while present leaves, for example, 5 unchanged.
			set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds the ShouldSerialize and Reset methods by name through reflection even
		/// though they are private, so renaming them silently stops the optional-field handling.
		/// </summary>
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 解锁仓库格子请求
	*/
	[Serializable]
	[ProtoContract(Name = @"OpenStoreSlotReq")]
	public class OpenStoreSlotReq : ProtoBuf.IExtensible
	{
		public OpenStoreSlotReq() {}
		
		/// <summary>
		/// Count sent with the slot-unlock request; nothing here checks its range, so 0 or negative
		/// values are encoded as they are.
		/// </summary>
		private int _num;
		[ProtoMember(1, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"OpenStoreSlotRsp")]
	public class OpenStoreSlotRsp : ProtoBuf.IExtensible
	{
		public OpenStoreSlotRsp() {}
		
		private int? _errCode;
		/// <summary>
		/// Optional like SortStoreRsp.errCode, so a success reply may omit it; read it together
		/// with errCodeSpecified.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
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
		
		private int _openSlotNum;
		/// <summary>
		/// Required tag 2, written even when 0, unlike errCode, which sits in tag 1 of the same
		/// message.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"openSlotNum", DataFormat = DataFormat.TwosComplement)]
		public int openSlotNum
		{
			get { return _openSlotNum; }
			set { _openSlotNum = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 拆分物品协议
	*/
	[Serializable]
	[ProtoContract(Name = @"SplitItemReq")]
	public class SplitItemReq : ProtoBuf.IExtensible
	{
		public SplitItemReq() {}
		
		/// <summary>
		/// Identifier of the item to split, paired with num at tag 2; both are required and default
		/// to 0 if never set.
		/// </summary>
		private int _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}
		/// <summary>
		/// Amount for the split, sent as a varint like uid.
		/// </summary>
		private int _num;
		[ProtoMember(2, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"SplitItemRsp")]
	public class SplitItemRsp : ProtoBuf.IExtensible
	{
		public SplitItemRsp() {}
		
		private int? _errCode;
		[ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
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

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 放入仓库协议
	*/
	[Serializable]
	[ProtoContract(Name = @"PutInStoreReq")]
	public class PutInStoreReq : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Request with a single required field, the uid of the item to place in the store.
		/// </summary>
		public PutInStoreReq() {}
		
		private int _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"PutInStoreRsp")]
	public class PutInStoreRsp : ProtoBuf.IExtensible
	{
		public PutInStoreRsp() {}
		
		private int? _errCode;
		/// <summary>
		/// Same optional-code pattern as the other store responses; the presence flag lives only in
		/// _errCode being null or not.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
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

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 取出仓库协议
	*/
	[Serializable]
	[ProtoContract(Name = @"TakeOutStoreItemReq")]
	public class TakeOutStoreItemReq : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Mirror of PutInStoreReq for taking an item out: one required uid at tag 1.
		/// </summary>
		public TakeOutStoreItemReq() {}
		
		private int _uid;
		[ProtoMember(1, IsRequired = true, Name = @"uid", DataFormat = DataFormat.TwosComplement)]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"TakeOutStoreItemRsp")]
	public class TakeOutStoreItemRsp : ProtoBuf.IExtensible
	{
		public TakeOutStoreItemRsp() {}
		
		/// <summary>
		/// Optional error code; see errCodeSpecified below for how presence is toggled.
		/// </summary>
		private int? _errCode;
		[ProtoMember(1, IsRequired = false, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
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

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 镶嵌宝石
	*/
	[Serializable]
	[ProtoContract(Name = @"InlayReq")]
	public class InlayReq : ProtoBuf.IExtensible
	{
		public InlayReq() {}
		
		/// <summary>
		/// The three inlay fields are all required, so each is written even when it is 0. Tags 1 to
		/// 3 must stay fixed because they identify the fields on the wire.
		/// </summary>
		private int _equipUid;
		[ProtoMember(1, IsRequired = true, Name = @"equipUid", DataFormat = DataFormat.TwosComplement)]
		public int equipUid
		{
			get { return _equipUid; }
			set { _equipUid = value; }
		}
		/// <summary>
		/// Position value sent as is; no bounds check is made in this class.
		/// </summary>
		private int _index;
		[ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private int _itemUid;
		[ProtoMember(3, IsRequired = true, Name = @"itemUid", DataFormat = DataFormat.TwosComplement)]
		public int itemUid
		{
			get { return _itemUid; }
			set { _itemUid = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"InlayRsp")]
	public class InlayRsp : ProtoBuf.IExtensible
	{
		public InlayRsp() {}
		
		/// <summary>
		/// Unlike the store responses, this error code is a plain required int with no nullable
		/// backing, so there is no Specified flag and 0 is serialized explicitly.
		/// </summary>
		private int _errCode;
		[ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode; }
			set { _errCode = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	/**
	* @brief 宝石升级
	*/
	[Serializable]
	[ProtoContract(Name = @"GemUpgradeReq")]
	public class GemUpgradeReq : ProtoBuf.IExtensible
	{
		public GemUpgradeReq() {}
		
		/// <summary>
		/// Same equipUid and index layout as InlayReq tags 1 and 2, but without an item uid.
		/// </summary>
		private int _equipUid;
		[ProtoMember(1, IsRequired = true, Name = @"equipUid", DataFormat = DataFormat.TwosComplement)]
		public int equipUid
		{
			get { return _equipUid; }
			set { _equipUid = value; }
		}
		private int _index;
		[ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[ProtoContract(Name = @"GemUpgradeRsp")]
	public class GemUpgradeRsp : ProtoBuf.IExtensible
	{
		public GemUpgradeRsp() {}
		
		/// <summary>
		/// Required plain int, handled the same way as InlayRsp.errCode.
		/// </summary>
		private int _errCode;
		[ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode; }
			set { _errCode = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	#endregion

    #region 限时相关
	/// <summary>
	/// One limit entry: a type, a required value, and an optional extra value.
	/// </summary>
	[Serializable]
	[ProtoContract(Name = @"PLimitState")]
	public class PLimitState : ProtoBuf.IExtensible
	{
		public PLimitState() {}
		
		private int _limitType;
		[ProtoMember(1, IsRequired = true, Name = @"limitType", DataFormat = DataFormat.TwosComplement)]
		public int limitType
		{
			get { return _limitType; }
			set { _limitType = value; }
		}
		/// <summary>
		/// Inside this property's setter, the bare word value names the setter's parameter, not the
		/// property, so _value = value assigns the incoming int.
		/// </summary>
		private int _value;
		[ProtoMember(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.TwosComplement)]
		public int value
		{
			get { return _value; }
			set { _value = value; }
		}
		/// <summary>
		/// Optional tag 3; null means it is not sent, and the getter then reports 0.
		/// </summary>
		private int? _extraValue;
		[ProtoMember(3, IsRequired = false, Name = @"extraValue", DataFormat = DataFormat.TwosComplement)]
		public int extraValue
		{
			get { return _extraValue ?? default(int); }
			set { _extraValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool extraValueSpecified
		{
			get { return _extraValue != null; }
			// Here value is the setter's bool, while this.extraValue reads the int property, which
			// is 0 when absent, to seed the field.
			set { if (value == (_extraValue == null)) _extraValue = value ? this.extraValue : (int?)null; }
		}
		private bool ShouldSerializeextraValue() { return extraValueSpecified; }
		private void ResetextraValue() { extraValueSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"InitLimitStateRsp")]
	public class InitLimitStateRsp : ProtoBuf.IExtensible
	{
		public InitLimitStateRsp() {}
		
		/// <summary>
		/// Repeated tag 1 of nested PLimitState messages; the getter-only list is filled in place
		/// while decoding.
		/// </summary>
		private readonly List<PLimitState> _limitStates = new List<PLimitState>();
		[global::ProtoBuf.ProtoMember(1, Name = @"limitStates", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<PLimitState> limitStates
		{
			get { return _limitStates; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	[Serializable]
	[global::ProtoBuf.ProtoContract(Name = @"UpdateLimitStateRsp")]
	public class UpdateLimitStateRsp : ProtoBuf.IExtensible
	{
		public UpdateLimitStateRsp() {}
		
		/// <summary>
		/// Nested message at tag 1, encoded length-delimited under DataFormat.Default. It stays
		/// null until assigned or decoded.
		/// </summary>
		private PLimitState _limitState;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"limitState", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public PLimitState limitState
		{
			get { return _limitState; }
			set { _limitState = value; }
		}
		/// <summary>
		/// Optional delta next to the updated state; when it is unset the getter returns 0, so
		/// check changedValueSpecified before treating 0 as a real change.
		/// </summary>
		private int? _changedValue;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"changedValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int changedValue
		{
			get { return _changedValue ?? default(int); }
			set { _changedValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool changedValueSpecified
		{
			get { return _changedValue != null; }
			// Same presence toggle as errCodeSpecified: true on an absent field stores 0, and
			// false clears it to null.
			set { if (value == (_changedValue == null)) _changedValue = value ? this.changedValue : (int?)null; }
		}
		private bool ShouldSerializechangedValue() { return changedValueSpecified; }
		private void ResetchangedValue() { changedValueSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/**
	* @brief 查看某一活动的排名
	*/
	[Serializable]
	[ProtoContract(Name = @"GetActivityRankReq")]
	public class GetActivityRankReq : ProtoBuf.IExtensible
	{
		public GetActivityRankReq() {}
		
		/// <summary>
		/// Required activity type selector, written even when 0.
		/// </summary>
		private int _actType;
		[ProtoMember(1, IsRequired = true, Name = @"actType", DataFormat = DataFormat.TwosComplement)]
		public int actType
		{
			get { return _actType; }
			set { _actType = value; }
		}

		private ProtoBuf.IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

    #endregion

}
