/*
 * Wraps a repeated list of ModelInfoECont entries under tag 1, so that the whole set is read or
 * written as a single protobuf message. Unknown fields are kept in an extension store.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ModelInfoECont_Assemble")]
  public class ModelInfoECont_Assemble : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly and exposed without a setter, so it is never null. Deserialization
		/// adds the decoded entries to this same instance, and an empty list emits no tag 1 bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.ModelInfoECont> _modelInfoEContList = new global::System.Collections.Generic.List<CusProtobuf.ModelInfoECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"modelInfoEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.ModelInfoECont> modelInfoEContList
    {
      get { return _modelInfoEContList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
