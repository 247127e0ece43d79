/*
 * Holds one per-level stat row as a protobuf-net contract. id and lvl sit at tags 1 and 2, and
 * five stats follow at tags 3 to 7. All seven are required uint varints, so each is written even
 * when it is zero. Unknown fields are kept in the extension store, and
 * MonsterDevelopECont_Assemble carries lists of these rows.
 */
namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MonsterDevelopECont")]
  public class MonsterDevelopECont : global::ProtoBuf.IExtensible
  {
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _lvl;
		/// <summary>
		/// id and lvl are separate fields, so several rows may share one id with different lvl
		/// values. Nothing here enforces uniqueness for either field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private uint _atkmax;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"atkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmax
    {
      get { return _atkmax; }
      set { _atkmax = value; }
    }
    private uint _atkmin;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"atkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmin
    {
      get { return _atkmin; }
      set { _atkmin = value; }
    }
    private uint _def;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint def
    {
      get { return _def; }
      set { _def = value; }
    }
    private uint _hpmax;
		/// <summary>
		/// hpmax is a uint here, while AttrRegularECont uses a ulong. This row cannot hold a value
		/// above 4294967295.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hpmax
    {
      get { return _hpmax; }
      set { _hpmax = value; }
    }
    private uint _hit;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit
    {
      get { return _hit; }
      set { _hit = value; }
    }
		/// <summary>
		/// Gives protobuf-net the extension store, creating it only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
