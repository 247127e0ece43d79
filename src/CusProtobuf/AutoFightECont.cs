/*
 * Protobuf-net contract for one row: a required id and an optional skillIndex string, whose
 * presence is tracked apart from its text.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the auto-fight table: the skill slots, as text, that auto-fight may use.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"AutoFightECont")]
	public class AutoFightECont : IExtensible
	{
		public AutoFightECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		/// <summary>
		/// Null means field 2 was absent. The getter then returns "", so an empty string and a
		/// missing value read alike unless skillIndexSpecified is checked.
		/// </summary>
		private string _skillIndex;
		[ProtoMember(2, IsRequired = false, Name=@"skillIndex", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string skillIndex
		{
			get { return _skillIndex ?? ""; }
			set { _skillIndex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool skillIndexSpecified
		{
			get { return _skillIndex != null; }
			set { if (value == (_skillIndex == null)) _skillIndex = value ? this.skillIndex : (string)null; }
		}
		/// <summary>
		/// Protobuf-net calls this by name to decide whether to write field 2, so an unset
		/// skillIndex is left off the wire.
		/// </summary>
		private bool ShouldSerializeskillIndex() { return skillIndexSpecified; }
		private void ResetskillIndex() { skillIndexSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
