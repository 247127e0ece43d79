/*
 * Defines protobuf-net message contracts for several record types and, for each one, a companion
 * "_Assemble" message that holds a repeated list of that record under field 1. Decoding such a
 * container fills its list with one decoded record per entry, and encoding writes each list item
 * in order. Required members are plain backing fields. Optional members keep a nullable backing
 * field plus a Specified property and ShouldSerialize/Reset methods, so the serializer can tell
 * "absent" from "present with the default value". Every class implements IExtensible, so wire
 * fields with numbers it does not declare are kept in a per-instance extension object instead of
 * being dropped.
 */
namespace CusProtobuf
{
	/// <summary>
	/// Record with two required varint fields (1, 2), two optional varint fields (3, 4) and two
	/// optional string fields (5, 6), each optional one tracked for presence through its nullable
	/// backing field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionSubtypeECont")]
	public class AuctionSubtypeECont : global::ProtoBuf.IExtensible
	{
		public AuctionSubtypeECont() {}
		
		/// <summary>
		/// Required field: protobuf-net writes it whether or not it equals zero, so a fresh
		/// instance encodes id 0 rather than omitting it.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		/// <summary>
		/// Null means the field was not present on the wire or was never set; any assignment
		/// through the property, including 0, makes it present.
		/// </summary>
		private uint? _text;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"text", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint text
		{
			// Reading an absent field returns 0, so text == 0 cannot tell "absent" from "sent as
			// 0"; use textSpecified for that.
			get { return _text ?? default(uint); }
			set { _text = value; }
		}
		/// <summary>
		/// Hidden from XML serialization and property grids; it only exposes and toggles the
		/// presence of the nullable backing field.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool textSpecified
		{
			get { return _text != null; }
			set
			{
				// Acts only when the requested state differs from the current one: if _text is
				// null and true is assigned, _text becomes 0 via the getter and field 3 will be
				// written as 0; if _text is 5 and false is assigned, it becomes null and field 3
				// is omitted; assigning true when already set keeps 5 unchanged.
				if (value == (_text == null))
					_text = value ? this.text : (uint?)null;
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize&lt;member&gt; by naming convention and skips field 3
		/// on write when this returns false, which is why the methods can stay private.
		/// </summary>
		private bool ShouldSerializetext() { return textSpecified; }
		/// <summary>
		/// Also found by naming convention; clearing presence returns the member to the unset
		/// state.
		/// </summary>
		private void Resettext() { textSpecified = false; }
		
		private uint? _type;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type ?? default(uint); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			set
			{
				if (value == (_type == null))
					_type = value ? this.type : (uint?)null;
			}
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }
		
		/// <summary>
		/// Optional string: null backing means absent, and the getter maps it to "", so an empty
		/// string and a missing field read the same unless subtypeSpecified is checked.
		/// </summary>
		private string _subtype;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"subtype", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string subtype
		{
			get { return _subtype ?? ""; }
			set { _subtype = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool subtypeSpecified
		{
			get { return _subtype != null; }
			set
			{
				// Same toggle rule as the numeric case: turning presence on for a null string
				// stores "" (the getter's fallback), turning it off stores null.
				if (value == (_subtype == null))
					_subtype = value ? this.subtype : (string)null;
			}
		}
		private bool ShouldSerializesubtype() { return subtypeSpecified; }
		private void Resetsubtype() { subtypeSpecified = false; }
		
		private string _choose;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"choose", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string choose
		{
			get { return _choose ?? ""; }
			set { _choose = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chooseSpecified
		{
			get { return _choose != null; }
			set
			{
				if (value == (_choose == null))
					_choose = value ? this.choose : (string)null;
			}
		}
		private bool ShouldSerializechoose() { return chooseSpecified; }
		private void Resetchoose() { chooseSpecified = false; }
		
		/// <summary>
		/// Lazily created store for wire fields this contract does not declare; it stays null until
		/// the serializer or a caller asks for it with createIfMissing set.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IExtensible
		/// reference; the shared helper creates the object through the ref on first need and
		/// returns null when none exists and creation is not requested.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container message whose only content is a repeated field 1 of AuctionSubtypeECont records.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionSubtypeECont_Assemble")]
	public class AuctionSubtypeECont_Assemble : global::ProtoBuf.IExtensible
	{
		public AuctionSubtypeECont_Assemble() {}
		
		/// <summary>
		/// Readonly and created up front, so the list is never null; decoding adds items to this
		/// same instance, and decoding into an already-populated instance appends to whatever it
		/// holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AuctionSubtypeECont> _auctionSubtypeEContList = new global::System.Collections.Generic.List<AuctionSubtypeECont>();
		/// <summary>
		/// Repeated field with no packing or required flag; an empty list writes nothing for field
		/// 1, and decoding a message with no field 1 leaves the list empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"auctionSubtypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AuctionSubtypeECont> auctionSubtypeEContList
		{
			get { return _auctionSubtypeEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Record whose three fields are all required: id as a varint, option and condition as
	/// length-delimited strings.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MenuOptionECont")]
	public class MenuOptionECont : global::ProtoBuf.IExtensible
	{
		public MenuOptionECont() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _option;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"option", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string option
		{
			// Unlike the optional strings elsewhere, this getter has no "" fallback, so it returns
			// null on a fresh instance or when field 2 was never decoded.
			get { return _option; }
			set { _option = value; }
		}
		private string _condition;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string condition
		{
			// Same as option: null until assigned or decoded.
			get { return _condition; }
			set { _condition = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MenuOptionECont_Assemble")]
	public class MenuOptionECont_Assemble : global::ProtoBuf.IExtensible
	{
		public MenuOptionECont_Assemble() {}
		
		private readonly global::System.Collections.Generic.List<MenuOptionECont> _menuOptionEContList = new global::System.Collections.Generic.List<MenuOptionECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"menuOptionEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<MenuOptionECont> menuOptionEContList
		{
			get { return _menuOptionEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Record of three required fields: id and type as varints, subType as a string that stays null
	/// until set or decoded.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionableTypeECont")]
	public class AuctionableTypeECont : global::ProtoBuf.IExtensible
	{
		public AuctionableTypeECont() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _type;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			get { return _type; }
			set { _type = value; }
		}
		private string _subType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string subType
		{
			// No null fallback here either; callers that parse subType must handle null.
			get { return _subType; }
			set { _subType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container for a repeated field 1 of AuctionableTypeECont records, filled in wire order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AuctionableTypeECont_Assemble")]
	public class AuctionableTypeECont_Assemble : global::ProtoBuf.IExtensible
	{
		public AuctionableTypeECont_Assemble() {}
		
		/// <summary>
		/// Getter-only and readonly: callers add, remove or clear items but cannot replace the
		/// list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AuctionableTypeECont> _auctionableTypeEContList = new global::System.Collections.Generic.List<AuctionableTypeECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"auctionableTypeEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AuctionableTypeECont> auctionableTypeEContList
		{
			get { return _auctionableTypeEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Record whose fields start at number 2; field number 1 is not declared, so a field 1 arriving
	/// on the wire goes to the extension object rather than to a property.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyBaseECont")]
	public class BabyBaseECont : global::ProtoBuf.IExtensible
	{
		public BabyBaseECont() {}
		
		private float _atktime;
		/// <summary>
		/// FixedSize makes the float a fixed 4-byte little-endian value on the wire instead of a
		/// varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"atktime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float atktime
		{
			get { return _atktime; }
			set { _atktime = value; }
		}
		private float _followrange;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"followrange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float followrange
		{
			get { return _followrange; }
			set { _followrange = value; }
		}
		private float _idlerange;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idlerange", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float idlerange
		{
			get { return _idlerange; }
			set { _idlerange = value; }
		}
		private uint _entityID;
		/// <summary>
		/// Required varint; stays 0 unless assigned or decoded.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"entityID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityID
		{
			get { return _entityID; }
			set { _entityID = value; }
		}
		/// <summary>
		/// Required string field; kept as text here, so any numeric or list meaning must be parsed
		/// by its reader, and it is null until set or decoded.
		/// </summary>
		private string _walkgap;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"walkgap", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string walkgap
		{
			get { return _walkgap; }
			set { _walkgap = value; }
		}
		private string _followangle;
		/// <summary>
		/// Same handling as walkgap: a required string with no "" fallback.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"followangle", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string followangle
		{
			get { return _followangle; }
			set { _followangle = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container for a repeated field 1 of BabyBaseECont records.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyBaseECont_Assemble")]
	public class BabyBaseECont_Assemble : global::ProtoBuf.IExtensible
	{
		public BabyBaseECont_Assemble() {}
		
		/// <summary>
		/// Never null and never replaced, so references to it taken before decoding see the decoded
		/// items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BabyBaseECont> _babyBaseEContList = new global::System.Collections.Generic.List<BabyBaseECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"babyBaseEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BabyBaseECont> babyBaseEContList
		{
			get { return _babyBaseEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Record mixing required members (plain backing fields) with optional ones (nullable backing
	/// field plus Specified, ShouldSerialize and Reset), spread across field numbers 1 to 22.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyStageECont")]
	public class BabyStageECont : global::ProtoBuf.IExtensible
	{
		public BabyStageECont() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint name
		{
			get { return _name; }
			set { _name = value; }
		}
		private uint _entityId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"entityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityId
		{
			get { return _entityId; }
			set { _entityId = value; }
		}
		/// <summary>
		/// Required varint: a uint, so it cannot hold negative values.
		/// </summary>
		private uint _speed;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		/// <summary>
		/// Optional string: absent reads as "" and is not written, while an explicitly assigned ""
		/// is still written as an empty field 5.
		/// </summary>
		private string _unlock;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string unlock
		{
			get { return _unlock ?? ""; }
			set { _unlock = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool unlockSpecified
		{
			get { return _unlock != null; }
			set
			{
				// Toggle rule: turning presence on when null stores "", turning it off stores
				// null, and assigning the current state changes nothing.
				if (value == (_unlock == null))
					_unlock = value ? this.unlock : (string)null;
			}
		}
		private bool ShouldSerializeunlock() { return unlockSpecified; }
		private void Resetunlock() { unlockSpecified = false; }
		
		/// <summary>
		/// Required string with no fallback, so it is null on a fresh instance even though
		/// neighbouring optional strings read as "".
		/// </summary>
		private string _unlockType;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"unlockType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string unlockType
		{
			get { return _unlockType; }
			set { _unlockType = value; }
		}
		private uint _wear;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"wear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint wear
		{
			get { return _wear; }
			set { _wear = value; }
		}
		private uint _maxStage;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"maxStage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint maxStage
		{
			get { return _maxStage; }
			set { _maxStage = value; }
		}
		/// <summary>
		/// Required string; it and costNum are both free text, and nothing in this class keeps them
		/// in step.
		/// </summary>
		private string _costItem;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"costItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string costItem
		{
			get { return _costItem; }
			set { _costItem = value; }
		}
		/// <summary>
		/// Required string at field 10; any numeric value in it must be parsed by the caller.
		/// </summary>
		private string _costNum;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"costNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string costNum
		{
			get { return _costNum; }
			set { _costNum = value; }
		}
		/// <summary>
		/// Optional string at field 11, with the same absent-versus-empty distinction as unlock.
		/// </summary>
		private string _skill;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skill
		{
			get { return _skill ?? ""; }
			set { _skill = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skillSpecified
		{
			get { return _skill != null; }
			set
			{
				if (value == (_skill == null))
					_skill = value ? this.skill : (string)null;
			}
		}
		private bool ShouldSerializeskill() { return skillSpecified; }
		private void Resetskill() { skillSpecified = false; }
		
		/// <summary>
		/// Optional varint: reads 0 when absent, and sortSpecified reports whether field 12 was
		/// present.
		/// </summary>
		private uint? _sort;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sort", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sort
		{
			get { return _sort ?? default(uint); }
			set { _sort = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool sortSpecified
		{
			get { return _sort != null; }
			set
			{
				// Setting sortSpecified to true on an absent value stores 0, so field 12 is then
				// written as 0 instead of being skipped.
				if (value == (_sort == null))
					_sort = value ? this.sort : (uint?)null;
			}
		}
		private bool ShouldSerializesort() { return sortSpecified; }
		private void Resetsort() { sortSpecified = false; }
		
		/// <summary>
		/// Optional varint field 13, handled like sort.
		/// </summary>
		private uint? _title;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint title
		{
			get { return _title ?? default(uint); }
			set { _title = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			set
			{
				if (value == (_title == null))
					_title = value ? this.title : (uint?)null;
			}
		}
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }
		
		/// <summary>
		/// Optional varint field 14; reading 0 does not show whether it was sent, so check
		/// nextSpecified.
		/// </summary>
		private uint? _next;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"next", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint next
		{
			get { return _next ?? default(uint); }
			set { _next = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nextSpecified
		{
			get { return _next != null; }
			set
			{
				// Only a change of presence state modifies the backing field; an existing value
				// survives repeated true assignments.
				if (value == (_next == null))
					_next = value ? this.next : (uint?)null;
			}
		}
		private bool ShouldSerializenext() { return nextSpecified; }
		private void Resetnext() { nextSpecified = false; }
		
		/// <summary>
		/// Slot 1 of four type/number string pairs: only this first pair (fields 15 and 16) is
		/// required, and both return null until set.
		/// </summary>
		private string _a_attrType_1;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"a_attrType_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrType_1
		{
			get { return _a_attrType_1; }
			set { _a_attrType_1 = value; }
		}
		/// <summary>
		/// Paired with a_attrType_1 by position only; the class does not check that the pair is
		/// filled together.
		/// </summary>
		private string _a_attrNum_1;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"a_attrNum_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrNum_1
		{
			get { return _a_attrNum_1; }
			set { _a_attrNum_1 = value; }
		}
		/// <summary>
		/// From slot 2 on, each type and number is optional on its own, so a record can carry a
		/// type without its number or the reverse.
		/// </summary>
		private string _a_attrType_2;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"a_attrType_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrType_2
		{
			get { return _a_attrType_2 ?? ""; }
			set { _a_attrType_2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrType_2Specified
		{
			get { return _a_attrType_2 != null; }
			set
			{
				if (value == (_a_attrType_2 == null))
					_a_attrType_2 = value ? this.a_attrType_2 : (string)null;
			}
		}
		private bool ShouldSerializea_attrType_2() { return a_attrType_2Specified; }
		private void Reseta_attrType_2() { a_attrType_2Specified = false; }
		
		/// <summary>
		/// Absent reads as ""; a_attrNum_2Specified tells whether field 18 was really present.
		/// </summary>
		private string _a_attrNum_2;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"a_attrNum_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrNum_2
		{
			get { return _a_attrNum_2 ?? ""; }
			set { _a_attrNum_2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrNum_2Specified
		{
			get { return _a_attrNum_2 != null; }
			set
			{
				if (value == (_a_attrNum_2 == null))
					_a_attrNum_2 = value ? this.a_attrNum_2 : (string)null;
			}
		}
		private bool ShouldSerializea_attrNum_2() { return a_attrNum_2Specified; }
		private void Reseta_attrNum_2() { a_attrNum_2Specified = false; }
		
		/// <summary>
		/// Slot 3 type at field 19, same optional handling as slot 2.
		/// </summary>
		private string _a_attrType_3;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"a_attrType_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrType_3
		{
			get { return _a_attrType_3 ?? ""; }
			set { _a_attrType_3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrType_3Specified
		{
			get { return _a_attrType_3 != null; }
			set
			{
				if (value == (_a_attrType_3 == null))
					_a_attrType_3 = value ? this.a_attrType_3 : (string)null;
			}
		}
		private bool ShouldSerializea_attrType_3() { return a_attrType_3Specified; }
		private void Reseta_attrType_3() { a_attrType_3Specified = false; }
		
		/// <summary>
		/// Slot 3 number at field 20, independent of its type field.
		/// </summary>
		private string _a_attrNum_3;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"a_attrNum_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrNum_3
		{
			get { return _a_attrNum_3 ?? ""; }
			set { _a_attrNum_3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrNum_3Specified
		{
			get { return _a_attrNum_3 != null; }
			set
			{
				if (value == (_a_attrNum_3 == null))
					_a_attrNum_3 = value ? this.a_attrNum_3 : (string)null;
			}
		}
		private bool ShouldSerializea_attrNum_3() { return a_attrNum_3Specified; }
		private void Reseta_attrNum_3() { a_attrNum_3Specified = false; }
		
		/// <summary>
		/// Slot 4 type at field 21, the last type field of the record.
		/// </summary>
		private string _a_attrType_4;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"a_attrType_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrType_4
		{
			get { return _a_attrType_4 ?? ""; }
			set { _a_attrType_4 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrType_4Specified
		{
			get { return _a_attrType_4 != null; }
			set
			{
				if (value == (_a_attrType_4 == null))
					_a_attrType_4 = value ? this.a_attrType_4 : (string)null;
			}
		}
		private bool ShouldSerializea_attrType_4() { return a_attrType_4Specified; }
		private void Reseta_attrType_4() { a_attrType_4Specified = false; }
		
		/// <summary>
		/// Slot 4 number at field 22, the highest field number this class declares; higher numbers
		/// on the wire go to the extension object.
		/// </summary>
		private string _a_attrNum_4;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"a_attrNum_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string a_attrNum_4
		{
			get { return _a_attrNum_4 ?? ""; }
			set { _a_attrNum_4 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool a_attrNum_4Specified
		{
			get { return _a_attrNum_4 != null; }
			set
			{
				if (value == (_a_attrNum_4 == null))
					_a_attrNum_4 = value ? this.a_attrNum_4 : (string)null;
			}
		}
		private bool ShouldSerializea_attrNum_4() { return a_attrNum_4Specified; }
		private void Reseta_attrNum_4() { a_attrNum_4Specified = false; }
		
		/// <summary>
		/// Holds unrecognised fields so that decoding and re-encoding a BabyStageECont can carry
		/// them through.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container for a repeated field 1 of BabyStageECont records.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BabyStageECont_Assemble")]
	public class BabyStageECont_Assemble : global::ProtoBuf.IExtensible
	{
		public BabyStageECont_Assemble() {}
		
		/// <summary>
		/// Created with the instance and readonly, so it is never null; decoding appends one
		/// BabyStageECont per field 1 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BabyStageECont> _babyStageEContList = new global::System.Collections.Generic.List<BabyStageECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"babyStageEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BabyStageECont> babyStageEContList
		{
			get { return _babyStageEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
