/*
 * Defines protobuf-net contracts for an achievement record and a wrapper that holds a list of
 * them. The id and type fields (numbers 1 and 2) are required, while title, target, reward and
 * point are optional. Each optional field sits in a nullable backing field so the serializer can
 * tell an unset value from zero. The paired Specified property and the private ShouldSerialize and
 * Reset methods follow the naming pattern protobuf-net looks for when deciding whether to write an
 * optional field. Both classes keep an extension object so that fields the contract does not
 * declare can be held.
 */
#pragma warning disable CS1591, CS0612, CS3021
#region Designer generated code
using System;

namespace CusProtobuf {
	[global::ProtoBuf.ProtoContract(Name=@"AchieveECont")]
  [global::System.Serializable]
	public partial class AchieveECont : global::ProtoBuf.IExtensible
	{
		public AchieveECont() {}
		
		private uint _id;
		/// <summary>
		/// This field is required and has no null state, so a zero id is still written.
		/// </summary>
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
		/// <summary>
		/// Null means the title was never set or read. The getter hides this by returning 0, so
		/// check titleSpecified to tell an absent title from a title of 0.
		/// </summary>
		private uint? _title = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// This setter acts only when the requested state differs from the current one. Setting
			// true on a null title stores the getter's value, 0. Setting false drops any value
			// back to null. Setting true on a title that already holds 7 leaves the 7 in place.
			set { if (value == (_title == null)) _title = value ? this.title : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net finds this method by its name, so a title with no value is left out of the
		/// output.
		/// </summary>
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }
		
		private uint? _target = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint target
		{
			get { return _target ?? default(uint); }
			set { _target = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool targetSpecified
		{
			get { return _target != null; }
			set { if (value == (_target == null)) _target = value ? this.target : (uint?)null; }
		}
		private bool ShouldSerializetarget() { return targetSpecified; }
		private void Resettarget() { targetSpecified = false; }
		
		private uint? _reward = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint reward
		{
			get { return _reward ?? default(uint); }
			set { _reward = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rewardSpecified
		{
			get { return _reward != null; }
			set { if (value == (_reward == null)) _reward = value ? this.reward : (uint?)null; }
		}
		private bool ShouldSerializereward() { return rewardSpecified; }
		private void Resetreward() { rewardSpecified = false; }
		
		private uint? _point = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint point
		{
			get { return _point ?? default(uint); }
			set { _point = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pointSpecified
		{
			get { return _point != null; }
			set { if (value == (_point == null)) _point = value ? this.point : (uint?)null; }
		}
		private bool ShouldSerializepoint() { return pointSpecified; }
		private void Resetpoint() { pointSpecified = false; }
		
		/// <summary>
		/// Filled in through the ref argument when createIfMissing is true. Otherwise it can stay
		/// null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"AchieveECont_Assemble")]
	[global::System.Serializable]
	public partial class AchieveECont_Assemble : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// This list is readonly and exposed only through a getter, so deserialization appends to
		/// this same list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AchieveECont> _achieveEContList = new global::System.Collections.Generic.List<AchieveECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"achieveEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AchieveECont> achieveEContList
		{
			get { return _achieveEContList; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
#pragma warning restore CS1591, CS0612, CS3021 
