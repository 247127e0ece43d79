using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// Element of a table list. No member is read by the client.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"MaxECont")]
	public class MaxECont : IExtensible
	{
		public MaxECont() {}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
