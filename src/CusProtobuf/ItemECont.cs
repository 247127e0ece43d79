/*
 * Holds one item table row decoded by protobuf-net: a required id, optional numeric type, subType
 * and qua, and optional text model, title and fx1. Each optional field sits in a backing field
 * that can be null. Its getter substitutes 0 or "", its xxxSpecified flag reports presence, and
 * ShouldSerializexxx makes protobuf-net skip absent fields when writing. Callers that need to tell
 * "not set" from 0 or "" must read the flag, not the value.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the item table. model holds the model id as text; fx1 is the drop effect, absent for
	/// most items.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"ItemECont")]
	public class ItemECont : IExtensible
	{
		/// <summary>
		/// Parameterless constructor that protobuf-net uses to create rows while decoding.
		/// </summary>
		public ItemECont() {}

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

		private uint? _type;
		[ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint type
		{
			// An absent type reads as 0, the same as a stored 0.
			get { return _type ?? default(uint); }
			set { _type = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool typeSpecified
		{
			get { return _type != null; }
			// Only a change of state acts: true on an absent type stores 0, and false on a present
			// type sets null. Any other call does nothing.
			set { if (value == (_type == null)) _type = value ? this.type : (uint?)null; }
		}
		private bool ShouldSerializetype() { return typeSpecified; }
		private void Resettype() { typeSpecified = false; }

		private uint? _subType;
		[ProtoMember(3, IsRequired = false, Name=@"subType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint subType
		{
			get { return _subType ?? default(uint); }
			set { _subType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool subTypeSpecified
		{
			get { return _subType != null; }
			set { if (value == (_subType == null)) _subType = value ? this.subType : (uint?)null; }
		}
		private bool ShouldSerializesubType() { return subTypeSpecified; }
		private void ResetsubType() { subTypeSpecified = false; }

		private uint? _qua;
		[ProtoMember(4, IsRequired = false, Name=@"qua", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint qua
		{
			get { return _qua ?? default(uint); }
			set { _qua = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool quaSpecified
		{
			get { return _qua != null; }
			set { if (value == (_qua == null)) _qua = value ? this.qua : (uint?)null; }
		}
		private bool ShouldSerializequa() { return quaSpecified; }
		private void Resetqua() { quaSpecified = false; }

		private string _model;
		[ProtoMember(5, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string model
		{
			// An absent model reads as "", so code turning it into a model id must handle the
			// empty string.
			get { return _model ?? ""; }
			set { _model = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool modelSpecified
		{
			get { return _model != null; }
			set { if (value == (_model == null)) _model = value ? this.model : (string)null; }
		}
		private bool ShouldSerializemodel() { return modelSpecified; }
		private void Resetmodel() { modelSpecified = false; }

		private string _title;
		[ProtoMember(6, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title ?? ""; }
			set { _title = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleSpecified
		{
			get { return _title != null; }
			set { if (value == (_title == null)) _title = value ? this.title : (string)null; }
		}
		private bool ShouldSerializetitle() { return titleSpecified; }
		private void Resettitle() { titleSpecified = false; }

		private string _fx1;
		[ProtoMember(7, IsRequired = false, Name=@"fx1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fx1
		{
			// Returns "" when absent. Check fx1Specified rather than comparing with "" to know
			// whether a drop effect is set.
			get { return _fx1 ?? ""; }
			set { _fx1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fx1Specified
		{
			get { return _fx1 != null; }
			set { if (value == (_fx1 == null)) _fx1 = value ? this.fx1 : (string)null; }
		}
		private bool ShouldSerializefx1() { return fx1Specified; }
		/// <summary>
		/// Resetfx1 goes through fx1Specified, so it clears the field to null in one step.
		/// </summary>
		private void Resetfx1() { fx1Specified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
