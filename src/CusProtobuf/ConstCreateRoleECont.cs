/*
 * Defines protobuf-net message contracts for several record types, each paired with an _Assemble
 * wrapper that carries a repeated field 1 list of those records. The ProtoContract and ProtoMember
 * attributes fix the wire layout through field numbers and DataFormat. IsRequired members are
 * always written, while optional members are written only when their ShouldSerialize method finds
 * a non-null backing field. Optional values are kept in nullable backing fields so that absent
 * stays distinct from empty or zero; getters hide this by returning "" or 0, and the matching
 * Specified property reports and toggles presence. Every type implements IExtensible, so fields
 * the contract does not declare are kept when data is read and written back.
 */
namespace CusProtobuf
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ComboEndRewardECont")]
	public partial class ComboEndRewardECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields for the message; for the optional string members a null field means the
		/// member is absent, which is what the Specified and ShouldSerialize members test.
		/// </summary>
		private uint _id;
		private string _endReward1;
		private string _endReward2;
		private string _endReward3;
		private string _endReward4;
		private string _endReward5;
		private string _endReward6;
		private string _endReward7;
		private string _endReward8;
		private string _endReward9;
		private string _endReward10;
		private string _endReward11;
		private string _endReward12;
		/// <summary>
		/// Lazily created store for fields found in the encoded data that have no matching
		/// ProtoMember here; it stays null until GetExtensionObject is asked to create it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;

		/// <summary>
		/// Field 1 is required, so it is written on every serialize even when it is 0;
		/// TwosComplement on a uint gives a plain varint. Changing any field number here makes data
		/// already encoded with the old number unreadable into this member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Fields 2 through 13 map endReward1 through endReward12 in order, each optional and
		/// length-prefixed. The setter stores the value as given: assigning null marks the member
		/// absent, while assigning "" marks it present, and it will be written as an empty string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward1
		{
			// An absent member reads as "", so callers cannot tell absent from empty through this
			// getter alone; endReward1Specified tells them apart.
			get { return _endReward1 ?? ""; }
			set { _endReward1 = value; }
		}
		/// <summary>
		/// XmlIgnore keeps this presence flag out of XML output and Browsable(false) hides it from
		/// property grids; it carries no data of its own beyond whether _endReward1 is null.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward1Specified {
			get { return (_endReward1 != null); }
			// Acts only when the requested state differs from the current one. Example: with
			// _endReward1 null, setting true reads endReward1, which yields "", so the member
			// becomes present and empty; with _endReward1 "abc", setting false nulls it; setting
			// true on "abc" or false on null changes nothing, so a present value is never
			// overwritten.
			set { if (value == (_endReward1==null)) _endReward1 = value ? this.endReward1 : (string)null; }
		}
		/// <summary>
		/// Found by protobuf-net's ShouldSerialize naming convention to decide whether field 2 is
		/// written; it is written only when the backing field is non-null.
		/// </summary>
		private bool ShouldSerializeendReward1() { return endReward1Specified; }
		/// <summary>
		/// Reset hook under the same naming convention; returns the member to absent by going
		/// through the Specified setter rather than touching the field directly.
		/// </summary>
		private void ResetendReward1() { endReward1Specified = false; }
		
		/// <summary>
		/// Same presence pattern as endReward1, on field 3; each following slot up to endReward12
		/// repeats it with the next field number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward2
		{
			get { return _endReward2 ?? ""; }
			set { _endReward2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward2Specified {
			get { return (_endReward2 != null); }
			set { if (value == (_endReward2==null)) _endReward2 = value ? this.endReward2 : (string)null; }
		}
		private bool ShouldSerializeendReward2() { return endReward2Specified; }
		private void ResetendReward2() { endReward2Specified = false; }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward3
		{
			get { return _endReward3 ?? ""; }
			set { _endReward3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward3Specified {
			get { return (_endReward3 != null); }
			set { if (value == (_endReward3==null)) _endReward3 = value ? this.endReward3 : (string)null; }
		}
		private bool ShouldSerializeendReward3() { return endReward3Specified; }
		private void ResetendReward3() { endReward3Specified = false; }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endReward4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward4
		{
			get { return _endReward4 ?? ""; }
			set { _endReward4 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward4Specified {
			get { return (_endReward4 != null); }
			set { if (value == (_endReward4==null)) _endReward4 = value ? this.endReward4 : (string)null; }
		}
		private bool ShouldSerializeendReward4() { return endReward4Specified; }
		private void ResetendReward4() { endReward4Specified = false; }
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endReward5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward5
		{
			get { return _endReward5 ?? ""; }
			set { _endReward5 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward5Specified {
			get { return (_endReward5 != null); }
			set { if (value == (_endReward5==null)) _endReward5 = value ? this.endReward5 : (string)null; }
		}
		private bool ShouldSerializeendReward5() { return endReward5Specified; }
		private void ResetendReward5() { endReward5Specified = false; }
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"endReward6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward6
		{
			get { return _endReward6 ?? ""; }
			set { _endReward6 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward6Specified {
			get { return (_endReward6 != null); }
			set { if (value == (_endReward6==null)) _endReward6 = value ? this.endReward6 : (string)null; }
		}
		private bool ShouldSerializeendReward6() { return endReward6Specified; }
		private void ResetendReward6() { endReward6Specified = false; }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"endReward7", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward7
		{
			get { return _endReward7 ?? ""; }
			set { _endReward7 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward7Specified {
			get { return (_endReward7 != null); }
			set { if (value == (_endReward7==null)) _endReward7 = value ? this.endReward7 : (string)null; }
		}
		private bool ShouldSerializeendReward7() { return endReward7Specified; }
		private void ResetendReward7() { endReward7Specified = false; }
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"endReward8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward8
		{
			get { return _endReward8 ?? ""; }
			set { _endReward8 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward8Specified {
			get { return (_endReward8 != null); }
			set { if (value == (_endReward8==null)) _endReward8 = value ? this.endReward8 : (string)null; }
		}
		private bool ShouldSerializeendReward8() { return endReward8Specified; }
		private void ResetendReward8() { endReward8Specified = false; }
		
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"endReward9", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward9
		{
			get { return _endReward9 ?? ""; }
			set { _endReward9 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward9Specified {
			get { return (_endReward9 != null); }
			set { if (value == (_endReward9==null)) _endReward9 = value ? this.endReward9 : (string)null; }
		}
		private bool ShouldSerializeendReward9() { return endReward9Specified; }
		private void ResetendReward9() { endReward9Specified = false; }
		
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"endReward10", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward10
		{
			get { return _endReward10 ?? ""; }
			set { _endReward10 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward10Specified {
			get { return (_endReward10 != null); }
			set { if (value == (_endReward10==null)) _endReward10 = value ? this.endReward10 : (string)null; }
		}
		private bool ShouldSerializeendReward10() { return endReward10Specified; }
		private void ResetendReward10() { endReward10Specified = false; }
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"endReward11", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward11
		{
			get { return _endReward11 ?? ""; }
			set { _endReward11 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward11Specified {
			get { return (_endReward11 != null); }
			set { if (value == (_endReward11==null)) _endReward11 = value ? this.endReward11 : (string)null; }
		}
		private bool ShouldSerializeendReward11() { return endReward11Specified; }
		private void ResetendReward11() { endReward11Specified = false; }
		
		/// <summary>
		/// Last reward slot, field 13; the same null-means-absent rule applies, so an unset slot
		/// adds nothing to the encoded message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"endReward12", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string endReward12
		{
			get { return _endReward12 ?? ""; }
			set { _endReward12 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool endReward12Specified {
			get { return (_endReward12 != null); }
			set { if (value == (_endReward12==null)) _endReward12 = value ? this.endReward12 : (string)null; }
		}
		private bool ShouldSerializeendReward12() { return endReward12Specified; }
		private void ResetendReward12() { endReward12Specified = false; }
	
	#region Implementation of IExtensible
		/// <summary>
		/// Explicit interface member, so it stays off the public surface; passing the field by ref
		/// lets the library allocate the store into this instance on first need when
		/// createIfMissing is true, and otherwise return what is there, which may be null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ComboEndRewardECont_Assemble")]
	public partial class ComboEndRewardECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Readonly and created eagerly, so the list is never null and has no setter;
		/// deserialization appends into this same instance, and callers add or remove records on it
		/// directly.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ComboEndRewardECont> _comboEndRewardEContList = new global::System.Collections.Generic.List<ComboEndRewardECont>();
		/// <summary>
		/// Field 1 is repeated: each ComboEndRewardECont is written as its own nested message under
		/// tag 1, and an empty list writes nothing at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"comboEndRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ComboEndRewardECont> comboEndRewardEContList
		{
			// Returns the live list, not a copy, so changes made through it show up in the next
			// serialize.
			get { return _comboEndRewardEContList; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConstECont")]
	public partial class ConstECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both members of ConstECont are required and neither has presence tracking.
		/// </summary>
		private uint _id;
		private string _content;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Unlike most strings in this file, content is required and its getter returns the raw
		/// field with no "" fallback, so it yields null when never set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ConstECont_Assemble")]
	public partial class ConstECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds ConstECont records under field 1 using the same eager, setter-less list as the
		/// other wrappers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ConstECont> _constEContList = new global::System.Collections.Generic.List<ConstECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"constEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ConstECont> constEContList
		{
			get { return _constEContList; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateRoleECont")]
	public partial class CreateRoleECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Fields 1 to 9 are plain required members with no presence tracking: an unset uint reads
		/// and is written as 0, and an unset string reads as null.
		/// </summary>
		private uint _id;
		private uint _career;
		private uint _sex;
		private string _name;
		private uint _bornScene;
		private string _bornPos;
		private uint _bornDir;
		private string _storyName;
		private uint _cycle;
		/// <summary>
		/// createStory and storyId use nullable backing fields so that 0 and absent stay distinct;
		/// their getters return 0 for absent.
		/// </summary>
		private uint? _createStory;
		private uint? _storyId;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"career", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint career
		{
			get { return _career; }
			set { _career = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint sex
		{
			get { return _sex; }
			set { _sex = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"bornScene", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bornScene
		{
			get { return _bornScene; }
			set { _bornScene = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bornPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string bornPos
		{
			get { return _bornPos; }
			set { _bornPos = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bornDir", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint bornDir
		{
			get { return _bornDir; }
			set { _bornDir = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"storyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string storyName
		{
			get { return _storyName; }
			set { _storyName = value; }
		}
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"cycle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint cycle
		{
			get { return _cycle; }
			set { _cycle = value; }
		}
		/// <summary>
		/// Field 10 is optional; any assignment through this setter, 0 included, makes it present
		/// and written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"createStory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint createStory
		{
			get { return _createStory ?? default(uint); }
			set { _createStory = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool createStorySpecified {
			get { return (_createStory != null); }
			// Same toggle rule as the string members, but for uint?: setting true on an absent
			// value stores 0 (default(uint)), setting false drops the value, and setting true on a
			// present value leaves it as it is.
			set { if (value == (_createStory==null)) _createStory = value ? this.createStory : (uint?)null; }
		}
		private bool ShouldSerializecreateStory() { return createStorySpecified; }
		private void ResetcreateStory() { createStorySpecified = false; }
		
		/// <summary>
		/// Field 11; presence is tracked the same way as createStory, so storyIdSpecified is the
		/// only way to tell a stored 0 from no value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"storyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint storyId
		{
			get { return _storyId ?? default(uint); }
			set { _storyId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool storyIdSpecified {
			get { return (_storyId != null); }
			set { if (value == (_storyId==null)) _storyId = value ? this.storyId : (uint?)null; }
		}
		private bool ShouldSerializestoryId() { return storyIdSpecified; }
		private void ResetstoryId() { storyIdSpecified = false; }
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CreateRoleECont_Assemble")]
	public partial class CreateRoleECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds CreateRoleECont records under field 1; the list begins empty on every new
		/// instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CreateRoleECont> _createRoleEContList = new global::System.Collections.Generic.List<CreateRoleECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"createRoleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<CreateRoleECont> createRoleEContList
		{
			get { return _createRoleEContList; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameLibraryECont")]
	public partial class NameLibraryECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// NameLibraryECont declares no ProtoMember, so any field in an encoded instance goes into
		/// this extension store, and an instance built in code writes no fields of its own.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
	
	#region Implementation of IExtensible
		/// <summary>
		/// For this type the extension store is the only place that can hold data, so
		/// createIfMissing decides whether a read of an empty instance allocates it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NameLibraryECont_Assemble")]
	public partial class NameLibraryECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Each element is an empty message on the wire, so a list entry still costs a tag and a
		/// zero length, and the list keeps its element count through a round trip.
		/// </summary>
		private readonly global::System.Collections.Generic.List<NameLibraryECont> _nameLibraryEContList = new global::System.Collections.Generic.List<NameLibraryECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"nameLibraryEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<NameLibraryECont> nameLibraryEContList
		{
			get { return _nameLibraryEContList; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyActiveRewardECont")]
	public partial class DailyActiveRewardECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field 1 is required; activeNeed is an optional varint in field 2 and item an optional
		/// string in field 3, each with its own presence flag.
		/// </summary>
		private uint _id;
		private uint? _activeNeed;
		private string _item;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint activeNeed
		{
			// An absent activeNeed reads as 0, the same as an explicit 0; check
			// activeNeedSpecified when the two must be told apart.
			get { return _activeNeed ?? default(uint); }
			set { _activeNeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool activeNeedSpecified {
			get { return (_activeNeed != null); }
			// Example: on a fresh instance, setting activeNeedSpecified to true stores 0 and field
			// 2 is then written as 0; setting it back to false nulls the field so field 2 is
			// skipped.
			set { if (value == (_activeNeed==null)) _activeNeed = value ? this.activeNeed : (uint?)null; }
		}
		private bool ShouldSerializeactiveNeed() { return activeNeedSpecified; }
		private void ResetactiveNeed() { activeNeedSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string item
		{
			// An absent item reads as ""; assigning null through the setter clears presence, and
			// assigning "" keeps it present.
			get { return _item ?? ""; }
			set { _item = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool itemSpecified {
			get { return (_item != null); }
			set { if (value == (_item==null)) _item = value ? this.item : (string)null; }
		}
		private bool ShouldSerializeitem() { return itemSpecified; }
		private void Resetitem() { itemSpecified = false; }
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyActiveRewardECont_Assemble")]
	public partial class DailyActiveRewardECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds DailyActiveRewardECont records under field 1; duplicate ids are not checked here,
		/// and every element is written in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DailyActiveRewardECont> _dailyActiveRewardEContList = new global::System.Collections.Generic.List<DailyActiveRewardECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"dailyActiveRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DailyActiveRewardECont> dailyActiveRewardEContList
		{
			get { return _dailyActiveRewardEContList; }
		}
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyActiveAttrECont")]
	public partial class DailyActiveAttrECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same layout as DailyActiveRewardECont: required id in field 1, optional uint activeMax
		/// in field 2 and optional string attr in field 3.
		/// </summary>
		private uint _id;
		private uint? _activeMax;
		private string _attr;
		private global::ProtoBuf.IExtension extensionObject;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"activeMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint activeMax
		{
			// Returns 0 when activeMax is absent; activeMaxSpecified distinguishes that from a
			// stored 0.
			get { return _activeMax ?? default(uint); }
			set { _activeMax = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool activeMaxSpecified {
			get { return (_activeMax != null); }
			// Setting true on an absent value stores 0; setting false on a present value removes
			// it; otherwise the value is left untouched.
			set { if (value == (_activeMax==null)) _activeMax = value ? this.activeMax : (uint?)null; }
		}
		private bool ShouldSerializeactiveMax() { return activeMaxSpecified; }
		private void ResetactiveMax() { activeMaxSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attr
		{
			// An absent attr reads as ""; attrSpecified reports whether a value, possibly empty,
			// is actually held.
			get { return _attr ?? ""; }
			set { _attr = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool attrSpecified {
			get { return (_attr != null); }
			set { if (value == (_attr==null)) _attr = value ? this.attr : (string)null; }
		}
		private bool ShouldSerializeattr() { return attrSpecified; }
		private void Resetattr() { attrSpecified = false; }
	
	#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DailyActiveAttrECont_Assemble")]
	public partial class DailyActiveAttrECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Holds DailyActiveAttrECont records under field 1 with the same eager, readonly list as
		/// the other wrappers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DailyActiveAttrECont> _dailyActiveAttrEContList = new global::System.Collections.Generic.List<DailyActiveAttrECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"dailyActiveAttrEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DailyActiveAttrECont> dailyActiveAttrEContList
		{
			get { return _dailyActiveAttrEContList; }
		}
	
	#region Implementation of IExtensible
		/// <summary>
		/// Same lazy extension store as on the other types; each wrapper keeps its unknown fields
		/// apart from those of the records in its list.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	#endregion
	}
}
