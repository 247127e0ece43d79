/*
 * Describes one footprint effect row decoded by protobuf-net: a required id, an optional name and
 * three optional times. Every optional field keeps a nullable backing value, and its getter falls
 * back to "" or 0. Its xxxSpecified flag reports presence, and the matching ShouldSerialize method
 * lets protobuf-net write the field only when present. Resetxxx clears a field back to absent
 * through that flag.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the footprint effect table; times are in seconds.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"FootMarkFxECont")]
	public class FootMarkFxECont : IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets protobuf-net create rows when decoding.
		/// </summary>
		public FootMarkFxECont() {}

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
			set { if (value == (_name == null)) _name = value ? this.name : (string)null; }
		}
		private bool ShouldSerializename() { return nameSpecified; }
		private void Resetname() { nameSpecified = false; }

		private float? _delay;
		/// <summary>
		/// FixedSize writes the float as 4 raw bytes rather than as a varint.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float delay
		{
			// An absent delay reads as 0; check delaySpecified to tell it from a stored 0.
			get { return _delay ?? default(float); }
			set { _delay = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool delaySpecified
		{
			get { return _delay != null; }
			// Example: on an absent delay, setting true stores 0f and makes it present. Setting
			// false on a present 1.5 drops it to null.
			set { if (value == (_delay == null)) _delay = value ? this.delay : (float?)null; }
		}
		private bool ShouldSerializedelay() { return delaySpecified; }
		private void Resetdelay() { delaySpecified = false; }

		private float? _duration;
		[ProtoMember(4, IsRequired = false, Name=@"duration", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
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

		private float? _interval;
		[ProtoMember(5, IsRequired = false, Name=@"interval", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float interval
		{
			get { return _interval ?? default(float); }
			set { _interval = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool intervalSpecified
		{
			get { return _interval != null; }
			set { if (value == (_interval == null)) _interval = value ? this.interval : (float?)null; }
		}
		private bool ShouldSerializeinterval() { return intervalSpecified; }
		private void Resetinterval() { intervalSpecified = false; }

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
