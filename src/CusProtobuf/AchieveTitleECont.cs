/*
 * Defines protobuf-net contracts for an achievement title entry and a wrapper that carries the
 * entries as repeated field 1. The id and title fields are required, and parentId is optional.
 * parentId follows the nullable-plus-Specified pattern, so it is written only once it has been
 * assigned.
 */
#pragma warning disable CS1591, CS0612
#region Designer generated code
using System;

namespace CusProtobuf {
	[global::ProtoBuf.ProtoContract(Name=@"AchieveTitleECont")]
  [global::System.Serializable]
	public partial class AchieveTitleECont : global::ProtoBuf.IExtensible
	{
		public AchieveTitleECont() {}
		
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _title;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// Reading parentId on an entry that has none yields 0, the same as an explicit 0.
		/// parentIdSpecified is the only way to tell the two apart.
		/// </summary>
		private uint? _parentId = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"parentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint parentId
		{
			get { return _parentId ?? default(uint); }
			set { _parentId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool parentIdSpecified
		{
			get { return _parentId != null; }
			// Setting true on an unset parentId stores 0, and setting false clears it. A request
			// that matches the current state is ignored.
			set { if (value == (_parentId == null)) _parentId = value ? this.parentId : (uint?)null; }
		}
		/// <summary>
		/// protobuf-net matches these methods by name. It uses the first to skip an unset parentId
		/// when writing and the second to clear it.
		/// </summary>
		private bool ShouldSerializeparentId() { return parentIdSpecified; }
		private void ResetparentId() { parentIdSpecified = false; }
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContract(Name=@"AchieveTitleECont_Assemble")]
	[global::System.Serializable]
	public partial class AchieveTitleECont_Assemble : global::ProtoBuf.IExtensible
	{
		
		/// <summary>
		/// This list is never replaced, so callers that fill the wrapper add to it in place.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AchieveTitleECont> _achieveTitleEContList = new global::System.Collections.Generic.List<AchieveTitleECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"achieveTitleEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AchieveTitleECont> achieveTitleEContList
		{
			get { return _achieveTitleEContList; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

#endregion
#pragma warning restore CS1591, CS0612 
