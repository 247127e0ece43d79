/*
 * Holds one row of combat attribute values as a protobuf-net contract. An id sits at tag 1 and
 * twenty-one stat values follow at tags 2 through 22, all unsigned integers. Every member is
 * marked required, so the serializer writes each one even when it is zero, and each is encoded as
 * a plain varint. A separate extension store keeps fields that this class does not know, so they
 * survive a read and write round trip. AttrRegularECont_Assemble groups these rows into one list
 * message.
 */
namespace CusProtobuf
{
	/// <summary>
	/// The contract name is the message name protobuf-net uses when it describes this type, for
	/// example in a generated .proto schema. Serializable also makes the class visible to .NET
	/// runtime serializers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AttrRegularECont")]
  public class AttrRegularECont : global::ProtoBuf.IExtensible
  {
		/// <summary>
		/// Lazily created storage for fields read from the wire whose tag matches no member here.
		/// It stays null until the serializer, or a call to GetExtensionObject with createIfMissing
		/// set to true, asks for it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		private uint _id;
		/// <summary>
		/// Tag numbers decide the wire layout, not property names or declaration order. Renaming a
		/// property therefore leaves stored data readable, but changing a number does not.
		/// TwosComplement means an ordinary varint: 0 to 127 takes one byte and 128 to 16383 takes
		/// two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private uint _atkmax;
		/// <summary>
		/// atkmax and atkmin are independent fields, and nothing in this class checks that atkmax
		/// is not below atkmin.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"atkmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmax
    {
      get { return _atkmax; }
      set { _atkmax = value; }
    }
    private uint _atkmin;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"atkmin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkmin
    {
      get { return _atkmin; }
      set { _atkmin = value; }
    }
    private uint _def;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"def", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint def
    {
      get { return _def; }
      set { _def = value; }
    }
    private ulong _hpmax;
		/// <summary>
		/// This is the only 64-bit stat in this message. Its varint wire form matches the uint
		/// fields, but a value above 4294967295 needs a 64-bit field on the reading side.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ulong hpmax
    {
      get { return _hpmax; }
      set { _hpmax = value; }
    }
    private uint _hit;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"hit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hit
    {
      get { return _hit; }
      set { _hit = value; }
    }
    private uint _dodge;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint dodge
    {
      get { return _dodge; }
      set { _dodge = value; }
    }
    private uint _crit;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint crit
    {
      get { return _crit; }
      set { _crit = value; }
    }
    private uint _critdef;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"critdef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint critdef
    {
      get { return _critdef; }
      set { _critdef = value; }
    }
    private uint _critdam;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"critdam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint critdam
    {
      get { return _critdam; }
      set { _critdam = value; }
    }
    private uint _atkspeed;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"atkspeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint atkspeed
    {
      get { return _atkspeed; }
      set { _atkspeed = value; }
    }
    private uint _eleatk;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"eleatk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint eleatk
    {
      get { return _eleatk; }
      set { _eleatk = value; }
    }
    private uint _eledef;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"eledef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint eledef
    {
      get { return _eledef; }
      set { _eledef = value; }
    }
    /// <summary>
    /// damup and damdown are stored as separate unsigned values, so neither can hold a negative
    /// amount; any offsetting between them happens outside this class.
    /// </summary>
    private uint _damup;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"damup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint damup
    {
      get { return _damup; }
      set { _damup = value; }
    }
    private uint _damdown;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"damdown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint damdown
    {
      get { return _damdown; }
      set { _damdown = value; }
    }
    private uint _skilldamup;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"skilldamup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint skilldamup
    {
      get { return _skilldamup; }
      set { _skilldamup = value; }
    }
    private uint _hprecover;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"hprecover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint hprecover
    {
      get { return _hprecover; }
      set { _hprecover = value; }
    }
    private uint _defignore;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"defignore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint defignore
    {
      get { return _defignore; }
      set { _defignore = value; }
    }
    private uint _undefignore;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"undefignore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint undefignore
    {
      get { return _undefignore; }
      set { _undefignore = value; }
    }
    private uint _vampire;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"vampire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint vampire
    {
      get { return _vampire; }
      set { _vampire = value; }
    }
    private uint _reflect;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"reflect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint reflect
    {
      get { return _reflect; }
      set { _reflect = value; }
    }
    /// <summary>
    /// Tag 22 is the highest number this message uses, so a new member needs a number not yet used
    /// above.
    /// </summary>
    private uint _block;
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint block
    {
      get { return _block; }
      set { _block = value; }
    }
		/// <summary>
		/// protobuf-net calls this explicit IExtensible member to reach the extension store.
		/// Passing createIfMissing as false returns the current store, which may be null. Passing
		/// true allocates the store on first use and returns the same one afterwards.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
