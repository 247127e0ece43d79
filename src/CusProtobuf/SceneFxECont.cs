/*
 * Describes one scene effect row with a required numeric id and an optional name; a null backing
 * string marks the name as absent.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the scene effect table.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"SceneFxECont")]
	public class SceneFxECont : IExtensible
	{
		/// <summary>
		/// The empty constructor adds nothing, so a fresh row has id 0 and nameSpecified false.
		/// </summary>
		public SceneFxECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _name;
		[ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name ?? ""; }
			set { _name = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nameSpecified
		{
			get { return _name != null; }
			// Turning the flag on for a missing name stores "" so that an empty name is written;
			// turning it off drops the name.
			set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
