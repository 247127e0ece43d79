/*
 * Declares the protobuf-net message contracts for the wedding, guest, honor and nickname
 * exchanges, so protobuf-net can turn each object into protocol-buffer bytes and back. Each class
 * maps its properties to numbered wire tags. Required fields are written on every serialization.
 * Optional fields use a nullable backing field plus a Specified/ShouldSerialize/Reset trio, so
 * "absent" and "zero" stay distinct. Lists are exposed as get-only, pre-created collections that
 * the deserializer fills. Nesting runs from GetInvitationWeddingListRsp to InvitationWeddingEle to
 * WeddingEle, and from GetGuestListRsp to MarryGuestEle.
 */
namespace CusProtobuf
{

  #region "BuyWeddingCntRsp"
  /// <summary>
  /// Two required varint fields, errCode at tag 1 and guestCount at tag 2. Both are written even
  /// when their value is 0, so a reply always carries both numbers.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "BuyWeddingCntRsp")]
	public class BuyWeddingCntRsp : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor before it fills
		/// the properties, so it must stay public and take no arguments.
		/// </summary>
		public BuyWeddingCntRsp() {}

		private int _errCode;
		/// <summary>
		/// IsRequired = true makes protobuf-net emit this field even when it equals the default 0.
		/// TwosComplement encodes it as a plain varint, so a negative code such as -1 costs ten
		/// bytes on the wire rather than one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}

		private int _guestCount;
		/// <summary>
		/// The tag number, not the property name, identifies the field on the wire. Renumbering tag
		/// 2 would break compatibility with any peer that still uses the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"guestCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guestCount
		{
			get {return _guestCount;}
			set {_guestCount = value;}
		}

		/// <summary>
		/// Holds any fields found on the wire whose tags this class does not declare. It starts
		/// null and is only created when protobuf-net asks for it, so those unknown fields can be
		/// written back out unchanged.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. Extensible.GetExtensionObject creates the store in
		/// the field passed by ref only when createIfMissing is true; otherwise it returns whatever
		/// is there, possibly null.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "GetGuestListReq"
  /// <summary>
  /// Carries a long marryId at tag 1 and an int timeId at tag 2, both required. EnterWeddingReq
  /// declares the same tags, types and formats, so both classes produce identical bytes for the
  /// same values.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetGuestListReq")]
	public class GetGuestListReq : global::ProtoBuf.IExtensible
	{
		public GetGuestListReq() {}

		private long _marryId;
		/// <summary>
		/// A long with TwosComplement is an ordinary 64-bit varint. Values up to 127 take one byte,
		/// and any negative id takes the full ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"marryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long marryId
		{
			get { return _marryId;}
			set { _marryId = value;}
		}

		private int _timeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"timeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeId
		{
			get {return _timeId;}
			set {_timeId = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "MarryGuestEle"
  /// <summary>
  /// The element type of GetGuestListRsp.guestList. It has a single required string at tag 1, and
  /// that string is written even when it is empty.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "MarryGuestEle")]
	public class MarryGuestEle : global::ProtoBuf.IExtensible
	{
		public MarryGuestEle() {}

		private string _nick;
		/// <summary>
		/// DataFormat.Default writes a string as a length-prefixed UTF-8 field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get { return _nick; }
			set { _nick = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "GetGuestListRsp"
  /// <summary>
  /// Combines a repeated list of MarryGuestEle at tag 1 with an optional count at tag 2. The count
  /// is independent of the list: nothing here ties guestCount to guestList.Count.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetGuestListRsp")]
	public class GetGuestListRsp : global::ProtoBuf.IExtensible
	{
		public GetGuestListRsp() {}

		/// <summary>
		/// The list is created with the object and has no setter. On deserialization, protobuf-net
		/// adds decoded elements to this instance, in wire order. An empty list writes nothing at
		/// tag 1, so an empty list and one that was never sent read back the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<MarryGuestEle> _guestList = new global::System.Collections.Generic.List<MarryGuestEle>();
		[global::ProtoBuf.ProtoMember(1, Name = @"guestList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MarryGuestEle> guestList
		{
			get { return _guestList; }
		}

		/// <summary>
		/// The null state of this nullable field is what records whether tag 2 was present. The int
		/// property below only ever exposes a plain value.
		/// </summary>
		private int? _guestCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"guestCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int guestCount
		{
			// When tag 2 was absent, this returns 0, so callers that need to tell "not sent" from
			// "sent as 0" must check guestCountSpecified.
			get { return _guestCount ?? default(int);}
			set { _guestCount = value;}
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this presence flag out of XML serialization and
		/// property grids. protobuf-net recognizes the Specified suffix as the presence marker for
		/// guestCount.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guestCountSpecified
		{
			get { return _guestCount != null; }
			// The assignment runs only when the flag would actually change. Setting true while the
			// field is null stores guestCount, which at that moment reads 0, so the field becomes
			// present with value 0. Setting false while it holds 5 resets it to null. Setting the
			// flag to its current state does nothing.
			set { if (value == (_guestCount == null)) _guestCount = value ? guestCount : (int?)null; }
		}
	  /// <summary>
	  /// protobuf-net calls ShouldSerializeguestCount by naming convention and skips tag 2 when it
	  /// returns false. Assigning any value through the setter, including 0, makes the field be
	  /// written.
	  /// </summary>
	  private bool ShouldSerializeguestCount() { return guestCountSpecified; }
	  /// <summary>
	  /// ResetguestCount clears the field back to absent by routing through the flag setter, which
	  /// stores null.
	  /// </summary>
	  private void ResetguestCount() { guestCountSpecified = false; }

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "EnterWeddingReq"
  /// <summary>
  /// Same shape as GetGuestListReq: a required long marryId at tag 1 and a required int timeId at
  /// tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "EnterWeddingReq")]
	public class EnterWeddingReq : global::ProtoBuf.IExtensible
	{
		public EnterWeddingReq() {}

		private long _marryId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"marryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long marryId
		{
			get { return _marryId;}
			set { _marryId = value;}
		}

		private int _timeId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"timeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeId
		{
			get {return _timeId;}
			set {_timeId = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "EnterWeddingRsp"
  /// <summary>
  /// Only a required errCode at tag 1, so a default instance still serializes as tag 1 with value
  /// 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "EnterWeddingRsp")]
	public class EnterWeddingRsp : global::ProtoBuf.IExtensible
	{
		public EnterWeddingRsp() {}

		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "PartnerHonorListRsp"
  /// <summary>
  /// Tag 1 repeats plain ints. No IsPacked is set, so each entry is written as its own tag-1
  /// varint, and a duplicate honor id appears twice in the list after reading.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "PartnerHonorListRsp")]
	public class PartnerHonorListRsp : global::ProtoBuf.IExtensible
	{
		public PartnerHonorListRsp() {}

		/// <summary>
		/// The list is get-only and pre-created. Callers fill it with Add, and deserialization
		/// appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _honorList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name = @"honorList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> honorList
		{
			get { return _honorList; }
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "ReceivePartnerHonorReq"
  /// <summary>
  /// A single required honorId at tag 1, written even when it is 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ReceivePartnerHonorReq")]
	public class ReceivePartnerHonorReq : global::ProtoBuf.IExtensible
	{
		public ReceivePartnerHonorReq() {}

		private int _honorId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId;}
			set { _honorId = value;}
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "ReceivePartnerHonorRsp"
  /// <summary>
  /// Returns the errCode at tag 1 and a honorId at tag 2, both required, so a reply that carries a
  /// code still carries an id, defaulting to 0.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "ReceivePartnerHonorRsp")]
	public class ReceivePartnerHonorRsp : global::ProtoBuf.IExtensible
	{
		public ReceivePartnerHonorRsp() {}

		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}

		private int _honorId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId;}
			set { _honorId = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "DivorceRsp"
  /// <summary>
  /// Like EnterWeddingRsp, it holds only a required errCode at tag 1.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "DivorceRsp")]
	public class DivorceRsp : global::ProtoBuf.IExtensible
	{
		public DivorceRsp() {}

		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "GetMarryStageInfoRsp"
  /// <summary>
  /// A single required int, canBuyCnt, at tag 1. It is always written, so a receiver never has to
  /// handle it as absent.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetMarryStageInfoRsp")]
	public class GetMarryStageInfoRsp : global::ProtoBuf.IExtensible
	{
		public GetMarryStageInfoRsp() {}

		private int _canBuyCnt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"canBuyCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int canBuyCnt
		{
			get { return _canBuyCnt;}
			set { _canBuyCnt = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "RequestTargetBuyMarryStageCntRsp"
  /// <summary>
  /// A single required errCode at tag 1, the same layout as BuyMarryStageCntRsp and DivorceRsp.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "RequestTargetBuyMarryStageCntRsp")]
	public class RequestTargetBuyMarryStageCntRsp : global::ProtoBuf.IExtensible
	{
		public RequestTargetBuyMarryStageCntRsp() {}

		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "BuyMarryStageCntRsp"
  /// <summary>
  /// Same single required errCode at tag 1. The wire bytes can't tell this message apart from the
  /// other errCode-only replies, so the receiver must already know which type to decode.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "BuyMarryStageCntRsp")]
	public class BuyMarryStageCntRsp : global::ProtoBuf.IExtensible
	{
		public BuyMarryStageCntRsp() {}

		private int _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode;}
			set { _errCode = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "OnNickNameChangeRsp"
  /// <summary>
  /// An optional nickName string at tag 1. Its presence is tracked by whether the backing field is
  /// null.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "OnNickNameChangeRsp")]
	public class OnNickNameChangeRsp : global::ProtoBuf.IExtensible
	{
		public OnNickNameChangeRsp() {}

		private string _nickName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nickName
		{
			// An absent nickname reads as "". Only nickNameSpecified tells an unsent name apart
			// from one sent as an empty string.
			get { return _nickName ?? ""; }
			set { _nickName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nickNameSpecified
		{
			get { return _nickName != null; }
			set 
      {
        // A worked case: with _nickName null, setting the flag to true stores this.nickName, which
        // returns "", so an empty string will now be written at tag 1. Setting it to false clears
        // the stored name to null.
        if (value == (_nickName == null))
          _nickName = value ? this.nickName : null;
      }
		}
		/// <summary>
		/// protobuf-net consults this method, and tag 1 is omitted whenever the backing field is
		/// null, including after the setter is given null.
		/// </summary>
		private bool ShouldSerializenickName() { return nickNameSpecified; }
		private void ResetnickName() { nickNameSpecified = false; }
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
     { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "WeddingEle"
  /// <summary>
  /// Nine optional fields at tags 1 to 9, each with its own presence flag and ShouldSerialize/Reset
  /// pair. An instance with nothing set serializes to zero bytes.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "WeddingEle")]
	public class WeddingEle : global::ProtoBuf.IExtensible
	{
		public WeddingEle() {}
		
		private string _nick1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"nick1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick1
		{
			// Returns "" rather than null when nick1 was not sent. nick2 at tag 2 follows the same
			// pattern.
			get { return _nick1 ?? ""; }
			set { _nick1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nick1Specified
		{
			get { return _nick1 != null; }
			set 
      {
        // The flag setter only acts on a change of state. Turning it on while the field is null
        // stores "", and turning it off discards any stored name.
        if (value == (_nick1 == null))
          _nick1 = value ? this.nick1 : null;
      }
		}
		private bool ShouldSerializenick1() { return nick1Specified; }
		private void Resetnick1() { nick1Specified = false; }
		
		private string _nick2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nick2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick2
		{
			// Same empty-string fallback as nick1, on tag 2.
			get { return _nick2 ?? ""; }
			set { _nick2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nick2Specified
		{
			get { return _nick2 != null; }
			set 
      {
        if (value == (_nick2 == null))
          _nick2 = value ? this.nick2 : null;
			}
		}
		private bool ShouldSerializenick2() { return nick2Specified; }
		private void Resetnick2() { nick2Specified = false; }
		
		private int? _marryCardId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"marryCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int marryCardId
		{
			// Reads 0 when tag 3 is absent. Assigning any value, even 0, marks the field present
			// so it will be written.
			get { return _marryCardId ?? default(int);}
			set { _marryCardId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool marryCardIdSpecified
		{
			get { return _marryCardId != null; }
			set 
      {
        if (value == (_marryCardId == null))
          _marryCardId = value ? this.marryCardId : (int?)null;
			}
		}
		private bool ShouldSerializemarryCardId() { return marryCardIdSpecified; }
		private void ResetmarryCardId() { marryCardIdSpecified = false; }

		private long? _marryTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"marryTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long marryTime
		{
			// An absent marryTime reads as 0L. The stored value's units are not interpreted
			// anywhere in this class.
			get { return _marryTime ?? default(long); }
			set { _marryTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool marryTimeSpecified
		{
			get { return _marryTime != null; }
			set 
      {
        if (value == (_marryTime == null))
          _marryTime = value ? this.marryTime : (long?)null;
      }
		}
		private bool ShouldSerializemarryTime() { return marryTimeSpecified; }
		private void ResetmarryTime() { marryTimeSpecified = false; }

		private long? _playerId1;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerId1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long playerId1
		{
			// playerId1 and playerId2 at tags 5 and 6 are separate optional longs. Either can be
			// present without the other, and each falls back to 0 when missing.
			get { return _playerId1 ?? default(long);}
			set { _playerId1 = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerId1Specified
		{
			get { return _playerId1 != null; }
			set 
      {
        if (value == (_playerId1 == null))
          _playerId1 = value ? this.playerId1 : (long?)null;
			}
		}
		private bool ShouldSerializeplayerId1() { return playerId1Specified; }
		private void ResetplayerId1() { playerId1Specified = false; }
		
		private long? _playerId2;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerId2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long playerId2
		{
			get {return _playerId2 ?? default(long);}
			set {_playerId2 = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerId2Specified
		{
			get { return _playerId2 != null; }
			set 
      {
        if (value == (_playerId2 == null))
          _playerId2 = value ? this.playerId2 : (long?)null;
			}
		}
		private bool ShouldSerializeplayerId2() { return playerId2Specified; }
		private void ResetplayerId2() { playerId2Specified = false; }

		private long? _marryId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"marryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long marryId
		{
			// This marryId is optional at tag 7, unlike the required marryId in GetGuestListReq
			// and EnterWeddingReq, so it may be missing and will read as 0.
			get { return _marryId ?? default(long); }
			set { _marryId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool marryIdSpecified
		{
			get { return _marryId != null; }
			set 
      {
        if (value == (_marryId == null))
          _marryId = value ? this.marryId : (long?)null;
			}
		}
		private bool ShouldSerializemarryId() { return marryIdSpecified; }
		private void ResetmarryId() { marryIdSpecified = false; }

		private int? _roleType1;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"roleType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleType1
		{
			// roleType1 and roleType2 at tags 8 and 9 are optional ints, returned as 0 when
			// absent, in the same pattern as marryCardId.
			get {return _roleType1 ?? default(int);}
			set {_roleType1 = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleType1Specified
		{
			get { return _roleType1 != null; }
			set 
      {
        if (value == (_roleType1 == null))
          _roleType1 = value ? this.roleType1 : (int?)null;
			}
		}
		private bool ShouldSerializeroleType1() { return roleType1Specified; }
		private void ResetroleType1() { roleType1Specified = false; }
		
		private int? _roleType2;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"roleType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleType2
		{
			get {return _roleType2 ?? default(int);}
			set {_roleType2 = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleType2Specified
		{
			get { return _roleType2 != null; }
			set 
      {
        if (value == (_roleType2 == null))
          _roleType2 = value ? this.roleType2 : (int?)null;
			}
		}
		private bool ShouldSerializeroleType2() { return roleType2Specified; }
		private void ResetroleType2() { roleType2Specified = false; }

		
		/// <summary>
		/// Unknown tags, such as a tag 10 from a peer that declares more fields, are kept here
		/// rather than dropped.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
     { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion

  #region "InvitationWeddingEle"
  /// <summary>
  /// Four optional scalars at tags 1 to 4 and a repeated WeddingEle list at tag 5. Each scalar
  /// keeps its own presence flag, so a peer may send any subset.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "InvitationWeddingEle")]
	public class InvitationWeddingEle : global::ProtoBuf.IExtensible
	{
		public InvitationWeddingEle() {}

    private int? _timeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"timeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int timeId
		{
			get {return _timeId ?? default(int);}
			set {_timeId = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool timeIdSpecified
		{
			get { return _timeId != null; }
			set 
      {
        if (value == (_timeId == null))
        {
          // A worked case: with _timeId null, setting timeIdSpecified = true stores timeId, which
          // reads 0, so tag 1 will be written as 0.
          _timeId = value ? this.timeId : (int?)null;
        }
      }
		}
		private bool ShouldSerializetimeId() { return timeIdSpecified; }
		private void ResettimeId() { timeIdSpecified = false; }

		private int? _canWeddingCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"canWeddingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int canWeddingCount
		{
			// canWeddingCount and hadWeddingCount are stored independently. Nothing here checks
			// how one relates to the other.
			get {return _canWeddingCount ?? default(int);}
			set { _canWeddingCount = value; }			
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool canWeddingCountSpecified
		{
			get {return _canWeddingCount != null; }
			set 
      {
        if (value == (_canWeddingCount == null))
        {
          _canWeddingCount = value ? this.canWeddingCount : (int?)null;
        }
      }
		}
		private bool ShouldSerializecanWeddingCount() { return canWeddingCountSpecified; }
		private void ResetcanWeddingCount() { canWeddingCountSpecified = false; }

		private int? _hadWeddingCount;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hadWeddingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hadWeddingCount
		{
			get {return _hadWeddingCount ?? default(int);}
			set { _hadWeddingCount = value; }			
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hadWeddingCountSpecified
		{
			get { return _hadWeddingCount != null; }
			set 
      {
        if (value == (_hadWeddingCount == null))
        {
          _hadWeddingCount = value ? this.hadWeddingCount : (int?)null;
        }
      }
		}
		private bool ShouldSerializehadWeddingCount() { return hadWeddingCountSpecified; }
		private void ResethadWeddingCount() { hadWeddingCountSpecified = false; }

		private long? _beginTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long beginTime
		{
			// beginTime reads 0L when absent. Check beginTimeSpecified before treating 0 as a real
			// value.
			get {return _beginTime ?? default(long);}
			set {_beginTime = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool beginTimeSpecified
		{
			get { return _beginTime != null; }
			set
      {
        if (value == (_beginTime == null))
        {
          _beginTime = value ? this.beginTime : (long?)null;
        }
      }
		}
		private bool ShouldSerializebeginTime() { return beginTimeSpecified; }
		private void ResetbeginTime() { beginTimeSpecified = false; }

		/// <summary>
		/// Each WeddingEle is written as its own length-delimited entry under tag 5, and
		/// deserialization appends them to this pre-created list in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<WeddingEle> _weddingInfo = new global::System.Collections.Generic.List<WeddingEle>();
		[global::ProtoBuf.ProtoMember(5, Name = @"weddingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<WeddingEle> weddingInfo
		{
			get { return _weddingInfo; }
		}
		
		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
     { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  #endregion

  #region "GetInvitationWeddingListRsp"
  /// <summary>
  /// The outermost message of the invitation chain: a repeated InvitationWeddingEle list at tag 1
  /// and an optional weddingCount at tag 2.
  /// </summary>
  [global::System.Serializable]
  [global::ProtoBuf.ProtoContract(Name = "GetInvitationWeddingListRsp")]
	public class GetInvitationWeddingListRsp : global::ProtoBuf.IExtensible
	{
		public GetInvitationWeddingListRsp() {}

		/// <summary>
		/// Filled in place during deserialization. Because the property has no setter, a caller can
		/// only change its contents, not replace the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<InvitationWeddingEle> _weddingList = new global::System.Collections.Generic.List<InvitationWeddingEle>();
		[global::ProtoBuf.ProtoMember(1, Name = @"weddingList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<InvitationWeddingEle> weddingList
		{
			get { return _weddingList; }
		}

		/// <summary>
		/// weddingCount is carried separately from weddingList and is not derived from
		/// weddingList.Count. When tag 2 is absent, it reads 0.
		/// </summary>
		private int? _weddingCount;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weddingCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weddingCount
		{
			get { return _weddingCount ?? default(int);}
			set {_weddingCount = value;}
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool weddingCountSpecified
		{
			get { return _weddingCount != null; }
			// As with guestCountSpecified, the setter only changes state when the flag flips.
			// Turning it on from absent stores 0.
			set { if (value == (_weddingCount == null)) _weddingCount = value ? weddingCount : (int?)null; }
		}
	  private bool ShouldSerializeweddingCount() { return weddingCountSpecified; }
	  private void ResetweddingCount() { weddingCountSpecified = false; }

		private ProtoBuf.IExtension extensionObject;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

  #endregion
}
