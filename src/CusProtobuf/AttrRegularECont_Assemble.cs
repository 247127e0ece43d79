/*
 * Wraps a repeated list of AttrRegularECont rows under tag 1, so that a whole table of attribute
 * rows travels as one protobuf message. Unknown fields are kept in an extension store.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrRegularECont_Assemble")]
  public class AttrRegularECont_Assemble : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is created once and has a get-only property, so it is never null. Deserializing
		/// appends the decoded rows to it, and an empty list writes nothing for tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.AttrRegularECont> _attrRegularEContList = new global::System.Collections.Generic.List<CusProtobuf.AttrRegularECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"attrRegularEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.AttrRegularECont> attrRegularEContList
    {
      get { return _attrRegularEContList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
