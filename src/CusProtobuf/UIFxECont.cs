/*
 * One row of the UI effect table: a required id and seven optional fields. Each optional field
 * keeps a nullable backing value, a getter that turns null into 0 or "", a Specified flag, and
 * ShouldSerialize and Reset methods the serializer calls, so only fields that were set go on the
 * wire. The floats posx, posy, delay and duration use four fixed bytes each.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the UI effect table. A duration of 0 means no effect is shown.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"UIFxECont")]
	public class UIFxECont : IExtensible
	{
		public UIFxECont() {}

		/// <summary>
		/// IsRequired writes id even when 0, as varint field 1.
		/// </summary>
		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private string _fx_cn_a;
		[ProtoMember(2, IsRequired = false, Name=@"fx_cn_a", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string fx_cn_a
		{
			// Never null: an absent effect name reads as "", so check fx_cn_aSpecified to tell
			// absent from empty.
			get { return _fx_cn_a ?? ""; }
			set { _fx_cn_a = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool fx_cn_aSpecified
		{
			get { return _fx_cn_a != null; }
			// True on an absent value stores ""; false removes it; a call matching the present
			// state is ignored.
			set { if (value == (_fx_cn_a == null)) _fx_cn_a = value ? this.fx_cn_a : (string)null; }
		}
		/// <summary>
		/// The serializer calls this to decide whether to write field 2, so only a value that was
		/// set is written.
		/// </summary>
		private bool ShouldSerializefx_cn_a() { return fx_cn_aSpecified; }
		/// <summary>
		/// Clears the field through fx_cn_aSpecified, leaving it absent.
		/// </summary>
		private void Resetfx_cn_a() { fx_cn_aSpecified = false; }

		private uint? _anchorType;
		[ProtoMember(3, IsRequired = false, Name=@"anchorType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint anchorType
		{
			get { return _anchorType ?? default(uint); }
			set { _anchorType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool anchorTypeSpecified
		{
			get { return _anchorType != null; }
			set { if (value == (_anchorType == null)) _anchorType = value ? this.anchorType : (uint?)null; }
		}
		private bool ShouldSerializeanchorType() { return anchorTypeSpecified; }
		private void ResetanchorType() { anchorTypeSpecified = false; }

		/// <summary>
		/// Null means posx was not read; the getter then gives 0f, which looks the same as a real
		/// coordinate of 0.
		/// </summary>
		private float? _posx;
		[ProtoMember(4, IsRequired = false, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posx
		{
			get { return _posx ?? default(float); }
			set { _posx = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool posxSpecified
		{
			get { return _posx != null; }
			// Setting true on a missing posx stores 0f; setting false clears it; otherwise nothing
			// happens.
			set { if (value == (_posx == null)) _posx = value ? this.posx : (float?)null; }
		}
		private bool ShouldSerializeposx() { return posxSpecified; }
		private void Resetposx() { posxSpecified = false; }

		private float? _posy;
		[ProtoMember(5, IsRequired = false, Name=@"posy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posy
		{
			get { return _posy ?? default(float); }
			set { _posy = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool posySpecified
		{
			get { return _posy != null; }
			set { if (value == (_posy == null)) _posy = value ? this.posy : (float?)null; }
		}
		private bool ShouldSerializeposy() { return posySpecified; }
		private void Resetposy() { posySpecified = false; }

		/// <summary>
		/// An absent level reads as 0; levelSpecified tells whether it was sent.
		/// </summary>
		private uint? _level;
		[ProtoMember(6, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint level
		{
			get { return _level ?? default(uint); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? this.level : (uint?)null; }
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }

		/// <summary>
		/// An absent delay reads as 0f, the same as a delay explicitly set to 0.
		/// </summary>
		private float? _delay;
		[ProtoMember(7, IsRequired = false, Name=@"delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float delay
		{
			get { return _delay ?? default(float); }
			set { _delay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool delaySpecified
		{
			get { return _delay != null; }
			set { if (value == (_delay == null)) _delay = value ? this.delay : (float?)null; }
		}
		private bool ShouldSerializedelay() { return delaySpecified; }
		private void Resetdelay() { delaySpecified = false; }

		/// <summary>
		/// A missing duration reads as 0f, the same value as one set to 0, so check
		/// durationSpecified only where that difference matters.
		/// </summary>
		private float? _duration;
		[ProtoMember(8, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float duration
		{
			get { return _duration ?? default(float); }
			set { _duration = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool durationSpecified
		{
			get { return _duration != null; }
			set { if (value == (_duration == null)) _duration = value ? this.duration : (float?)null; }
		}
		private bool ShouldSerializeduration() { return durationSpecified; }
		private void Resetduration() { durationSpecified = false; }

		/// <summary>
		/// Created only when GetExtensionObject is called with createIfMissing true; it holds
		/// fields whose numbers this class does not declare.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
