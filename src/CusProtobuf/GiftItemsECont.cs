using System;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// Element of a gift item list. No member is read by the client.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"GiftItemsECont")]
	public class GiftItemsECont : IExtensible
	{
		public GiftItemsECont() {}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
