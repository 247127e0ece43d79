/*
 * Carries one protobuf-net message: a required uint at tag 1, plus an optional uint at tag 2 and
 * an optional string at tag 3. Null in an optional backing field means absent. The getters report
 * absent as 0 or an empty string, and the serializer writes an optional field only while its
 * Specified flag is true.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	[Serializable, ProtoContract(Name = @"GrowPokeECont")]
	public class GrowPokeECont : IExtensible
	{

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		private uint? _killnum;
		[ProtoMember(2, IsRequired = false, Name = @"killnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint killnum
		{
			get { return _killnum ?? default(uint); }
			set { _killnum = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool killnumSpecified
		{
			get { return _killnum != null; }
			set
			{
				// Only acts when the flag changes state. Setting true on an unset field stores the
				// getter's 0, and setting false drops the value. So killnum = 0 still writes tag 2
				// with a 0.
				if (value == (_killnum == null))
					_killnum = value ? this.killnum : (uint?)null;
			}
		}
		private bool ShouldSerializekillnum() { return killnumSpecified; }
		private void Resetkillnum() { killnumSpecified = false; }

		private string _attr;
		[ProtoMember(3, IsRequired = false, Name = @"attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string attr
		{
			get { return _attr ?? string.Empty; }
			set { _attr = value; }
		}
		[XmlIgnoreAttribute]
		[Browsable(false)]
		public bool attrSpecified
		{
			get { return _attr != null; }
			set
			{
				if (value == (_attr == null))
					_attr = value ? this.attr : (string)null;
			}
		}
		private bool ShouldSerializeattr() { return attrSpecified; }
		private void Resetattr() { attrSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
