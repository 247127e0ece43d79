/*
 * Defines protobuf-net message contracts for equipment tables. EquipStrECont holds per-level
 * upgrade numbers. EquipLegECont holds entries with an id, an attribute key and value, weight,
 * color, score and text. EquipWashStoneECont holds wash-stone settings. Each record type has an
 * _Assemble wrapper whose single repeated field 1 carries a whole list of those records, so a
 * table of rows travels as one message. EquipStrECont and EquipLegECont mark every member
 * required, while EquipWashStoneECont requires only id and stage and tracks its other nine members
 * through nullable backing fields with Specified, ShouldSerialize and Reset companions. Every
 * class keeps an extension object, so fields it does not declare are kept on read and written back
 * out.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
namespace CusProtobuf {
	/// <summary>
	/// Wrapper message whose only content is a list of EquipAttrECont rows under tag 1.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipAttrECont_Assemble")]
	public class EquipAttrECont_Assemble : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Created once and readonly, so the list instance never changes; deserialization adds
		/// decoded rows into it, and callers fill or clear it in place rather than assigning a new
		/// list.
		/// </summary>
		private readonly System.Collections.Generic.List<CusProtobuf.EquipAttrECont> _equipAttrEContList = new System.Collections.Generic.List<CusProtobuf.EquipAttrECont>();
		/// <summary>
		/// Each element is written as its own length-prefixed entry under tag 1; an empty list
		/// writes nothing and reads back as an empty list, never null, because of the field
		/// initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name="equipAttrEContList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<CusProtobuf.EquipAttrECont> equipAttrEContList {
			get { return _equipAttrEContList; }
		}
		/// <summary>
		/// Store for fields this contract does not declare; it stays null until protobuf-net asks
		/// for it with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IExtensible
		/// reference; the Extensible helper creates the store through the ref parameter when asked
		/// to and otherwise returns the current one, which may still be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// One upgrade row; all fourteen members are uint, required, and use tags 1 to 14 in
	/// declaration order.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipStrECont")]
	public class EquipStrECont : global::ProtoBuf.IExtensible {
		private uint _strLvl = default(uint);
		/// <summary>
		/// IsRequired true makes protobuf-net write the field even when it is zero, so every
		/// serialized row carries all fourteen tags. TwosComplement stores the uint as a plain
		/// varint, for example 300 takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="strLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint strLvl {
			get { return _strLvl; }
			set { _strLvl = value; }
		}
        private uint _upPro = default(uint);
		/// <summary>
		/// Tag numbers, not property names, identify fields on the wire; renumbering a member makes
		/// data already written decode into the wrong property.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="upPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint upPro {
			get { return _upPro; }
			set { _upPro = value; }
		}
        private uint _singleGoldCons = default(uint);
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="singleGoldCons", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint singleGoldCons {
			get { return _singleGoldCons; }
			set { _singleGoldCons = value; }
		}
        private uint _singleAddPro = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="singleAddPro", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint singleAddPro {
			get { return _singleAddPro; }
			set { _singleAddPro = value; }
		}
        private uint _smallCritChance = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="smallCritChance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint smallCritChance {
			get { return _smallCritChance; }
			set { _smallCritChance = value; }
		}
        private uint _smallCritRatio = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="smallCritRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint smallCritRatio {
			get { return _smallCritRatio; }
			set { _smallCritRatio = value; }
		}
        private uint _bigCritChance = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="bigCritChance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bigCritChance {
			get { return _bigCritChance; }
			set { _bigCritChance = value; }
		}
        private uint _bigCritRatio = default(uint);
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="bigCritRatio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bigCritRatio {
			get { return _bigCritRatio; }
			set { _bigCritRatio = value; }
		}
        private uint _hpmax = default(uint);
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint hpmax {
			get { return _hpmax; }
			set { _hpmax = value; }
		}
        private uint _def = default(uint);
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint def {
			get { return _def; }
			set { _def = value; }
		}
        private uint _atkmax = default(uint);
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="atkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint atkmax {
			get { return _atkmax; }
			set { _atkmax = value; }
		}
        private uint _atkmin = default(uint);
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="atkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint atkmin {
			get { return _atkmin; }
			set { _atkmin = value; }
		}
        private uint _atkspeed = default(uint);
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="atkspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint atkspeed {
			get { return _atkspeed; }
			set { _atkspeed = value; }
		}
        private uint _score = default(uint);
		/// <summary>
		/// Tag 14 is the highest used here; a new member needs an unused number such as 15 so older
		/// data still reads correctly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score {
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Same extension store as in the wrapper classes, kept per row so unknown fields in each
		/// row are preserved.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Wrapper carrying a list of EquipStrECont rows as repeated tag 1; the list behaves like the
	/// one in EquipAttrECont_Assemble.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipStrECont_Assemble")]
	public class EquipStrECont_Assemble : global::ProtoBuf.IExtensible {
		private readonly System.Collections.Generic.List<CusProtobuf.EquipStrECont> _equipStrEContList = new System.Collections.Generic.List<CusProtobuf.EquipStrECont>();
		[global::ProtoBuf.ProtoMember(1, Name="equipStrEContList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<CusProtobuf.EquipStrECont> equipStrEContList {
			get { return _equipStrEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Row of eight required members mixing varint uints with strings; unlike EquipWashStoneECont,
	/// it has no presence tracking, so every field is always written.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipLegECont")]
	public class EquipLegECont : global::ProtoBuf.IExtensible {
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id {
			get { return _id; }
			set { _id = value; }
		}
        /// <summary>
        /// Strings use the Default format, written as length-prefixed UTF-8. The backing field
        /// starts as null, and the getter returns it unchanged, so a fresh row reports null rather
        /// than "".
        /// </summary>
        private string _attrKey = default(string);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="attrKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attrKey {
			get { return _attrKey; }
			set { _attrKey = value; }
		}
        private uint _attrVelue = default(uint);
		/// <summary>
		/// The member is named attrVelue on the wire as well, so readers must use that exact name
		/// when mapping by name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="attrVelue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint attrVelue {
			get { return _attrVelue; }
			set { _attrVelue = value; }
		}
        private uint _addWay = default(uint);
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="addWay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint addWay {
			get { return _addWay; }
			set { _addWay = value; }
		}
        private uint _weight = default(uint);
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="weight", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint weight {
			get { return _weight; }
			set { _weight = value; }
		}
        private uint _color = default(uint);
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint color {
			get { return _color; }
			set { _color = value; }
		}
        private uint _score = default(uint);
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint score {
			get { return _score; }
			set { _score = value; }
		}
        private string _des = default(string);
		/// <summary>
		/// des starts as null like attrKey; the getter does not replace null with "", unlike the
		/// optional strings in EquipWashStoneECont.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="des", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string des {
			get { return _des; }
			set { _des = value; }
		}
		/// <summary>
		/// Extension store preserving undeclared fields for each row.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	/// <summary>
	/// Wrapper carrying a list of EquipLegECont rows as repeated tag 1.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipLegECont_Assemble")]
	public class EquipLegECont_Assemble : global::ProtoBuf.IExtensible {
		private readonly System.Collections.Generic.List<CusProtobuf.EquipLegECont> _equipLegEContList = new System.Collections.Generic.List<CusProtobuf.EquipLegECont>();
		[global::ProtoBuf.ProtoMember(1, Name="equipLegEContList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<CusProtobuf.EquipLegECont> equipLegEContList {
			get { return _equipLegEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
    /// <summary>
    /// Wash-stone row: id and stage are required, and tags 3 to 11 are optional, each tracked as
    /// absent or present through a nullable backing field.
    /// </summary>
    [global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipWashStoneECont")]
	public class EquipWashStoneECont : global::ProtoBuf.IExtensible {
		private uint _id = default(uint);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id {
			get { return _id; }
			set { _id = value; }
		}
        private uint _stage = default(uint);
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint stage {
			get { return _stage; }
			set { _stage = value; }
		}
        /// <summary>
        /// Null means absent; the nullable type lets "absent" differ from "present with value 0", a
        /// difference the getter hides by returning 0 for both.
        /// </summary>
        private uint? _color = default(uint?);
		/// <summary>
		/// IsRequired false means the field is written only when ShouldSerializecolor returns true,
		/// so an absent color leaves tag 3 out of the output entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint color {
			get { return _color ?? default(uint); }
			// Any assignment, including 0, makes the value non-null, so colorSpecified becomes
			// true and the field will be written.
			set { _color = value; }
		}
		/// <summary>
		/// XmlIgnore and Browsable(false) keep this flag out of XML serialization and property
		/// grids; it only reports and toggles presence.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool colorSpecified {
			get { return _color != null; }
			set {
				// Acts only when the requested flag differs from the current state. Setting true
				// on an absent field stores the getter's 0, so it becomes present with 0. Setting
				// false on a present field resets it to null. Repeating the current state changes
				// nothing, so a stored 7 survives setting true again.
				if (value == (_color == null))
					_color = value ? this.color : default(uint?);
			}
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize and Reset methods by name through reflection even
		/// when private, so these names must match the property exactly.
		/// </summary>
		private bool ShouldSerializecolor() { return colorSpecified; }
		/// <summary>
		/// Reset returns the field to absent by routing through the Specified setter, which nulls
		/// the backing value.
		/// </summary>
		private void Resetcolor() { colorSpecified = false; }
        /// <summary>
        /// onlyMaterial, part and lowestColor repeat the color pattern with tags 4, 5 and 6.
        /// </summary>
        private uint? _onlyMaterial = default(uint?);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="onlyMaterial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint onlyMaterial {
			get { return _onlyMaterial ?? default(uint); }
			set { _onlyMaterial = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool onlyMaterialSpecified {
			get { return _onlyMaterial != null; }
			set {
				if (value == (_onlyMaterial == null))
					_onlyMaterial = value ? this.onlyMaterial : default(uint?);
			}
		}
		private bool ShouldSerializeonlyMaterial() { return onlyMaterialSpecified; }
		private void ResetonlyMaterial() { onlyMaterialSpecified = false; }
        private uint? _part = default(uint?);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="part", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint part {
			get { return _part ?? default(uint); }
			set { _part = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool partSpecified {
			get { return _part != null; }
			set {
				if (value == (_part == null))
					_part = value ? this.part : default(uint?);
			}
		}
		private bool ShouldSerializepart() { return partSpecified; }
		private void Resetpart() { partSpecified = false; }
        private uint? _lowestColor = default(uint?);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="lowestColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint lowestColor {
			get { return _lowestColor ?? default(uint); }
			set { _lowestColor = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool lowestColorSpecified {
			get { return _lowestColor != null; }
			set {
				if (value == (_lowestColor == null))
					_lowestColor = value ? this.lowestColor : default(uint?);
			}
		}
		private bool ShouldSerializelowestColor() { return lowestColorSpecified; }
		private void ResetlowestColor() { lowestColorSpecified = false; }
        /// <summary>
        /// Optional strings use the same scheme, with null standing for absent.
        /// </summary>
        private string _specialChance = default(string);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="specialChance", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string specialChance {
			// Absent reads as "", so callers can tell absent from an empty string only through
			// specialChanceSpecified; assigning null clears presence.
			get { return _specialChance ?? ""; }
			set { _specialChance = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool specialChanceSpecified {
			get { return _specialChance != null; }
			set {
				// Setting specialChanceSpecified true on an absent field stores "", so an empty
				// string of zero length is then written under tag 7.
				if (value == (_specialChance == null))
					_specialChance = value ? this.specialChance : default(string);
			}
		}
		private bool ShouldSerializespecialChance() { return specialChanceSpecified; }
		private void ResetspecialChance() { specialChanceSpecified = false; }
        /// <summary>
        /// Optional float with the same presence tracking; absent reads as 0f.
        /// </summary>
        private float? _highColorChance = default(float?);
		/// <summary>
		/// FixedSize writes the float as four fixed bytes rather than a varint, so every present
		/// value costs the same space.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="highColorChance", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float highColorChance {
			get { return _highColorChance ?? default(float); }
			set { _highColorChance = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool highColorChanceSpecified {
			get { return _highColorChance != null; }
			set {
				if (value == (_highColorChance == null))
					_highColorChance = value ? this.highColorChance : default(float?);
			}
		}
		private bool ShouldSerializehighColorChance() { return highColorChanceSpecified; }
		private void ResethighColorChance() { highColorChanceSpecified = false; }
        /// <summary>
        /// washPrice, RecoverPrice and decompose follow the specialChance pattern with tags 9, 10
        /// and 11.
        /// </summary>
        private string _washPrice = default(string);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="washPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string washPrice {
			get { return _washPrice ?? ""; }
			set { _washPrice = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool washPriceSpecified {
			get { return _washPrice != null; }
			set {
				if (value == (_washPrice == null))
					_washPrice = value ? this.washPrice : default(string);
			}
		}
		private bool ShouldSerializewashPrice() { return washPriceSpecified; }
		private void ResetwashPrice() { washPriceSpecified = false; }
        /// <summary>
        /// The capital R carries into the companion names, ShouldSerializeRecoverPrice and
        /// ResetRecoverPrice, which must keep that case to be found.
        /// </summary>
        private string _RecoverPrice = default(string);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="RecoverPrice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string RecoverPrice {
			get { return _RecoverPrice ?? ""; }
			set { _RecoverPrice = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool RecoverPriceSpecified {
			get { return _RecoverPrice != null; }
			set {
				if (value == (_RecoverPrice == null))
					_RecoverPrice = value ? this.RecoverPrice : default(string);
			}
		}
		private bool ShouldSerializeRecoverPrice() { return RecoverPriceSpecified; }
		private void ResetRecoverPrice() { RecoverPriceSpecified = false; }
        private string _decompose = default(string);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="decompose", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string decompose {
			get { return _decompose ?? ""; }
			set { _decompose = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool decomposeSpecified {
			get { return _decompose != null; }
			set {
				if (value == (_decompose == null))
					_decompose = value ? this.decompose : default(string);
			}
		}
		private bool ShouldSerializedecompose() { return decomposeSpecified; }
		private void Resetdecompose() { decomposeSpecified = false; }
		/// <summary>
		/// Extension store preserving undeclared fields for each wash-stone row.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
	/// <summary>
	/// Wrapper carrying a list of EquipWashStoneECont rows as repeated tag 1.
	/// </summary>
	[global::System.Serializable()]
	[global::ProtoBuf.ProtoContract(Name="EquipWashStoneECont_Assemble")]
	public class EquipWashStoneECont_Assemble : global::ProtoBuf.IExtensible {
		/// <summary>
		/// Readonly, get-only list filled in place by deserialization; empty when no rows were
		/// read.
		/// </summary>
		private readonly System.Collections.Generic.List<CusProtobuf.EquipWashStoneECont> _equipWashStoneEContList = new System.Collections.Generic.List<CusProtobuf.EquipWashStoneECont>();
		[global::ProtoBuf.ProtoMember(1, Name="equipWashStoneEContList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<CusProtobuf.EquipWashStoneECont> equipWashStoneEContList {
			get { return _equipWashStoneEContList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
