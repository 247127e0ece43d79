/*
 * Holds one NPC table row decoded by protobuf-net: a required id, the optional text id txt, an
 * optional title string, and optional entity, story, belongings and movability values. Each
 * optional member keeps a nullable backing field and returns 0 or "" while absent. It reports
 * presence through its xxxSpecified flag and is written only when present, because protobuf-net
 * calls the matching ShouldSerialize method.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the NPC table. txt is the text id the title is filled from after loading; click and
	/// close are the story ids played on a click and on coming near.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"NpcECont")]
	public class NpcECont : IExtensible
	{
		/// <summary>
		/// Needed by protobuf-net to create rows while decoding.
		/// </summary>
		public NpcECont() {}

		private uint _id;
		/// <summary>
		/// Required, so it is written on every row even when 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private uint? _txt;
		[ProtoMember(2, IsRequired = false, Name=@"txt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint txt
		{
			// An absent txt reads as 0; use txtSpecified to know whether a text id was given.
			get { return _txt ?? default(uint); }
			set { _txt = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool txtSpecified
		{
			get { return _txt != null; }
			set { if (value == (_txt == null)) _txt = value ? this.txt : (uint?)null; }
		}
		private bool ShouldSerializetxt() { return txtSpecified; }
		private void Resettxt() { txtSpecified = false; }

		private string _title;
		[ProtoMember(3, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			// Returns "" while the backing field is null, so callers never get null from it.
			get { return _title ?? ""; }
			set { _title = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			// Setting true on a null title stores "", and setting false on a set title drops it to
			// null. Asking for the current state changes nothing.
			set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
		}
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }

		private uint? _entityId;
		[ProtoMember(4, IsRequired = false, Name=@"entityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint entityId
		{
			get { return _entityId ?? default(uint); }
			set { _entityId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool entityIdSpecified
		{
			get { return _entityId != null; }
			set { if (value == (_entityId == null)) _entityId = value ? this.entityId : (uint?)null; }
		}
		private bool ShouldSerializeentityId() { return entityIdSpecified; }
		private void ResetentityId() { entityIdSpecified = false; }

		private uint? _click;
		[ProtoMember(5, IsRequired = false, Name=@"click", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint click
		{
			// Reads 0 when no click story is given; clickSpecified tells this apart from a stored
			// 0.
			get { return _click ?? default(uint); }
			set { _click = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool clickSpecified
		{
			get { return _click != null; }
			set { if (value == (_click == null)) _click = value ? this.click : (uint?)null; }
		}
		private bool ShouldSerializeclick() { return clickSpecified; }
		private void Resetclick() { clickSpecified = false; }

		private uint? _close;
		[ProtoMember(6, IsRequired = false, Name=@"close", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint close
		{
			// Same rule for the approach story: 0 when absent.
			get { return _close ?? default(uint); }
			set { _close = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool closeSpecified
		{
			get { return _close != null; }
			set { if (value == (_close == null)) _close = value ? this.close : (uint?)null; }
		}
		private bool ShouldSerializeclose() { return closeSpecified; }
		/// <summary>
		/// Resetclose works the same way: it sets the flag false, which nulls _close.
		/// </summary>
		private void Resetclose() { closeSpecified = false; }

		private uint? _belongings;
		[ProtoMember(7, IsRequired = false, Name=@"belongings", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint belongings
		{
			get { return _belongings ?? default(uint); }
			set { _belongings = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool belongingsSpecified
		{
			get { return _belongings != null; }
			// Example: setting belongingsSpecified to true on an absent value stores 0, and from
			// then on belongings is written as 0.
			set { if (value == (_belongings == null)) _belongings = value ? this.belongings : (uint?)null; }
		}
		private bool ShouldSerializebelongings() { return belongingsSpecified; }
		private void Resetbelongings() { belongingsSpecified = false; }

		private uint? _movability;
		[ProtoMember(8, IsRequired = false, Name=@"movability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint movability
		{
			// movability also reads 0 when absent, which cannot be told from a stored 0 without
			// movabilitySpecified.
			get { return _movability ?? default(uint); }
			set { _movability = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool movabilitySpecified
		{
			get { return _movability != null; }
			set { if (value == (_movability == null)) _movability = value ? this.movability : (uint?)null; }
		}
		private bool ShouldSerializemovability() { return movabilitySpecified; }
		/// <summary>
		/// Resetmovability clears the value through the flag, leaving it absent.
		/// </summary>
		private void Resetmovability() { movabilitySpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
