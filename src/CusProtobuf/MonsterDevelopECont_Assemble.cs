/*
 * Wraps a repeated list of MonsterDevelopECont rows under tag 1, so that a whole set of per-level
 * rows is read or written as one protobuf message.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterDevelopECont_Assemble")]
  public class MonsterDevelopECont_Assemble : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly and has only a getter, so it is never null. The serializer appends
		/// decoded rows to this instance, and an empty list contributes no bytes for tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.MonsterDevelopECont> _monsterDevelopEContList = new global::System.Collections.Generic.List<CusProtobuf.MonsterDevelopECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"monsterDevelopEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.MonsterDevelopECont> monsterDevelopEContList
    {
      get { return _monsterDevelopEContList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
