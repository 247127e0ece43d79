/*
 * Defines a protobuf-net message with three required unsigned fields (id, morphId, lvl) and two
 * optional strings, material and attr, plus a wrapper that carries a list of them as repeated tag
 * 1. The optional strings use null to mean absent, but their getters report an empty string
 * instead. The Specified flags, together with the name-matched ShouldSerialize and Reset methods,
 * decide whether each string is written.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"MorphLvlECont")]
	public class MorphLvlECont : IExtensible
	{
		public MorphLvlECont() {}
		
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint _morphId;
		[ProtoMember(2, IsRequired = true, Name=@"morphId", DataFormat = DataFormat.TwosComplement)]
		public uint morphId
		{
			get { return _morphId; }
			set { _morphId = value; }
		}
		private uint _lvl;
		[ProtoMember(3, IsRequired = true, Name=@"lvl", DataFormat = DataFormat.TwosComplement)]
		public uint lvl
		{
			get { return _lvl; }
			set { _lvl = value; }
		}
		private string _material;
		[ProtoMember(4, IsRequired = false, Name=@"material", DataFormat = DataFormat.Default)]
		public string material
		{
			// Never returns null, so callers can use the result directly. An empty result can mean
			// either that the field is absent or that an empty string was stored.
			get { return _material ?? string.Empty; }
			set { _material = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool materialSpecified
		{
			get { return _material != null; }
			set
			{
				bool has = value;
				// Setting materialSpecified = true while the field is absent stores an empty
				// string. The field then goes on the wire with zero length instead of being
				// skipped.
				if (has == (_material == null))
					_material = has ? this.material : default(string);
			}
		}
		private bool ShouldSerializematerial() { return materialSpecified; }
		private void Resetmaterial() { materialSpecified = false; }
		
		private string _attr;
		[ProtoMember(5, IsRequired = false, Name=@"attr", DataFormat = DataFormat.Default)]
		public string attr
		{
			get { return _attr ?? string.Empty; }
			set { _attr = value; }
		}
		[XmlIgnore]
		[Browsable(false)]
		public bool attrSpecified
		{
			get { return _attr != null; }
			set
			{
				bool has = value;
				if (has == (_attr == null))
					_attr = has ? this.attr : default(string);
			}
		}
		private bool ShouldSerializeattr() { return attrSpecified; }
		private void Resetattr() { attrSpecified = false; }
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
	[Serializable]
	[ProtoContract(Name=@"MorphLvlECont_Assemble")]
	public class MorphLvlECont_Assemble : IExtensible
	{
		public MorphLvlECont_Assemble() {}
		
		/// <summary>
		/// A readonly field with a getter only, so the list can be filled and cleared but not
		/// replaced.
		/// </summary>
		private readonly System.Collections.Generic.List<MorphLvlECont> _morphLvlEContList = new System.Collections.Generic.List<MorphLvlECont>();
		[ProtoMember(1, Name=@"morphLvlEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<MorphLvlECont> morphLvlEContList
		{
			get { return _morphLvlEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
