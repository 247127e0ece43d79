/*
 * Holds one map unlock row with only a required id, written as a varint even when 0. The
 * parameterless constructor lets protobuf-net build rows while decoding.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// One row of the map unlock table.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MapUnlockECont")]
	public class MapUnlockECont : IExtensible
	{
		public MapUnlockECont() {}

		private uint _id;
		[ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
