/*
 * One row of the text table: a required uint id and an optional string, whose presence is tracked
 * so an absent string and an empty one stay apart.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the text table: the text shown for an id.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"TextECont")]
	public class TextECont : IExtensible
	{
		public TextECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _simpleChinese;
		[ProtoMember(2, IsRequired = false, Name=@"simpleChinese", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string simpleChinese
		{
			// Never returns null: an absent string reads as "" even though simpleChineseSpecified
			// stays false.
			get { return _simpleChinese ?? ""; }
			set { _simpleChinese = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool simpleChineseSpecified
		{
			get { return _simpleChinese != null; }
			// Setting true on an absent string stores ""; setting false drops it; a call that
			// matches the present state does nothing.
			set { if (value == (_simpleChinese == null)) _simpleChinese = value ? this.simpleChinese : (string)null; }
		}
		private bool ShouldSerializesimpleChinese() { return simpleChineseSpecified; }
		private void ResetsimpleChinese() { simpleChineseSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
