/*
 * Defines a protobuf-net record that mixes required varint and float fields with two optional
 * floats, width and height. The optional floats use the same pattern as elsewhere: a nullable
 * backing value, a Specified flag, and ShouldSerialize/Reset methods found by name. Unknown fields
 * are held in an extension object.
 */
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ModelInfoECont")]
  public class ModelInfoECont : global::ProtoBuf.IExtensible
  {
    private uint _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    private float _size;
    /// <summary>
    /// Floats travel as 4-byte fixed32 values. For example, field 2 is tagged (2 &lt;&lt; 3) | 5 =
    /// 21 = 0x15, followed by the 4 bytes of the float.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"size", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float size
    {
      get { return _size; }
      set { _size = value; }
    }
    private float _scale;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float scale
    {
      get { return _scale; }
      set { _scale = value; }
    }
    /// <summary>
    /// width and height (fields 4 and 5) are optional. Their getters report 0f when unset, so a
    /// stored 0f can be told apart only through widthSpecified or heightSpecified.
    /// </summary>
    private float? _width;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"width", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float width
    {
      get { return _width ?? default(float); }
      set { _width = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool widthSpecified
    {
      get { return _width != null; }
      // Setting widthSpecified to true on an absent width stores 0f and marks it present. Setting
      // it to false on a present width discards the value.
      set { if (value == (_width == null)) _width = value ? this.width : (float?)null; }
    }
    private bool ShouldSerializewidth() { return widthSpecified; }
    private void Resetwidth() { widthSpecified = false; }

    private float? _height;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"height", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float height
    {
      get { return _height ?? default(float); }
      set { _height = value; }
    }
    [global::System.Xml.Serialization.XmlIgnoreAttribute]
    [global::System.ComponentModel.Browsable(false)]
    public bool heightSpecified
    {
      get { return _height != null; }
      set { if (value == (_height == null)) _height = value ? this.height : (float?)null; }
    }
    private bool ShouldSerializeheight() { return heightSpecified; }
    private void Resetheight() { heightSpecified = false; }

    private float _speed;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private uint _flyrate;
    /// <summary>
    /// This is a required varint, so a flyrate of 0 is still written because of IsRequired.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"flyrate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint flyrate
    {
      get { return _flyrate; }
      set { _flyrate = value; }
    }
    private uint _shakerate;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"shakerate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint shakerate
    {
      get { return _shakerate; }
      set { _shakerate = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
