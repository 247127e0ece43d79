/*
 * Wraps a repeated list of MonsterECont entries under tag 1, so a whole monster table is read or
 * written as one protobuf message.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterECont_Assemble")]
  public class MonsterECont_Assemble : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly with a get-only property, so it is never null. Decoded entries are
		/// appended to it, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<CusProtobuf.MonsterECont> _monsterEContList = new global::System.Collections.Generic.List<CusProtobuf.MonsterECont>();
		[global::ProtoBuf.ProtoMember(1, Name=@"monsterEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CusProtobuf.MonsterECont> monsterEContList
    {
      get { return _monsterEContList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
