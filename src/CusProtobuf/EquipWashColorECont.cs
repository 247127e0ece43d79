/*
 * Defines two protobuf-net contracts. The first is a record with a required unsigned id, a
 * required string lvl, an optional color and twelve optional string pairs k_attr_N/v_attr_N. The
 * second is a container that carries a repeated list of those records under tag 1. Each optional
 * string uses null in its backing field to mean absent: its getter turns absent into an empty
 * string, its Specified property reports and toggles presence, and the private
 * ShouldSerialize/Reset pair passes that presence to the serializer. Both classes keep an
 * extension object, so fields with tags they do not declare are kept between reading and writing.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace CusProtobuf
{
  [global::System.Serializable]
  [ProtoBuf.ProtoContract(Name=@"EquipWashColorECont")]
  public partial class EquipWashColorECont : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Field 1 is required, so protobuf-net writes it even when it is 0. A uint has no absent
    /// state, so a fresh instance's 0 cannot be told apart from an explicit 0.
    /// </summary>
    private uint _id;
    /// <summary>
    /// Unlike the optional strings below, this has no null-to-empty fallback: the lvl getter
    /// returns exactly what is stored, so a new instance reports null until a value is assigned or
    /// deserialized.
    /// </summary>
    private string _lvl;
    /// <summary>
    /// Null is the absent marker for field 3; any non-null value, including an empty string, counts
    /// as present and is written.
    /// </summary>
    private string _color = null;
    /// <summary>
    /// Twelve key/value slots follow, with k_attr_N at tag 2N+2 and v_attr_N at tag 2N+3: pair 1
    /// uses tags 4 and 5, and pair 12 uses tags 26 and 27. Each member is tracked on its own, so a
    /// key can be present while its value is absent, and the reverse.
    /// </summary>
    private string _k_attr_1 = null;
    private string _v_attr_1 = null;
    private string _k_attr_2 = null;
    private string _v_attr_2 = null;
    private string _k_attr_3 = null;
    private string _v_attr_3 = null;
    private string _k_attr_4 = null;
    private string _v_attr_4 = null;
    private string _k_attr_5 = null;
    private string _v_attr_5 = null;
    private string _k_attr_6 = null;
    private string _v_attr_6 = null;
    private string _k_attr_7 = null;
    private string _v_attr_7 = null;
    private string _k_attr_8 = null;
    private string _v_attr_8 = null;
    private string _k_attr_9 = null;
    private string _v_attr_9 = null;
    private string _k_attr_10 = null;
    private string _v_attr_10 = null;
    private string _k_attr_11 = null;
    private string _v_attr_11 = null;
    private string _k_attr_12 = null;
    private string _v_attr_12 = null;
    /// <summary>
    /// Store for fields read from the wire whose tag matches no member here; it stays null until
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// TwosComplement on a uint is a plain varint: 5 takes one byte on the wire and 300 takes two.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// A string in the default data format is written as length-prefixed UTF-8.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    /// <summary>
    /// Whether this optional member is written is decided by ShouldSerializecolor, not by the
    /// property value, because the getter hides the null marker.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string color
    {
      // Reading never yields null: an absent color and an explicit empty color both read as "", so
      // use colorSpecified to tell them apart.
      get { return _color ?? ""; }
      set { _color = value; }
    }
    /// <summary>
    /// These attributes keep the presence flag out of XML serialization and property grids; the
    /// flag only mirrors _color and holds no state of its own.
    /// </summary>
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool colorSpecified
    {
      get { return _color != null; }
      // Acts only when the requested state differs from the current one. Setting true while _color
      // is null stores this.color, which is "" at that moment, so the field becomes present and
      // empty. Setting false while a value is held drops it to null. Setting true over an existing
      // value, or false over null, changes nothing, so an existing string is kept.
      set { if (value == (_color== null)) _color = value ? this.color : (string) null; }
    }
    /// <summary>
    /// protobuf-net finds this ShouldSerialize&lt;Name&gt; method by name and skips tag 3 when it
    /// returns false; renaming the property without renaming this method breaks the link.
    /// </summary>
    private bool ShouldSerializecolor() { return colorSpecified; }
    /// <summary>
    /// Reset&lt;Name&gt; goes through the Specified setter, which returns the field to absent and
    /// leaves _color null.
    /// </summary>
    private void Resetcolor() { colorSpecified = false; }

    /// <summary>
    /// Same pattern as color, at tag 4: setting k_attr_1 to null removes it, while setting it to ""
    /// keeps it present and serializes an empty string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"k_attr_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_1
    {
      get { return _k_attr_1 ?? ""; }
      set { _k_attr_1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_1Specified
    {
      get { return _k_attr_1 != null; }
      set { if (value == (_k_attr_1== null)) _k_attr_1 = value ? this.k_attr_1 : (string) null; }
    }
    private bool ShouldSerializek_attr_1() { return k_attr_1Specified; }
    private void Resetk_attr_1() { k_attr_1Specified = false; }

    /// <summary>
    /// Tag 5, the second member of the first pair; its presence is tracked separately from
    /// k_attr_1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"v_attr_1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_1
    {
      get { return _v_attr_1 ?? ""; }
      set { _v_attr_1 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_1Specified
    {
      get { return _v_attr_1 != null; }
      set { if (value == (_v_attr_1== null)) _v_attr_1 = value ? this.v_attr_1 : (string) null; }
    }
    private bool ShouldSerializev_attr_1() { return v_attr_1Specified; }
    private void Resetv_attr_1() { v_attr_1Specified = false; }

    /// <summary>
    /// Pair 2 uses tags 6 and 7. Every later pair repeats the same getter, Specified,
    /// ShouldSerialize and Reset shape; only the tag and field change.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"k_attr_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_2
    {
      get { return _k_attr_2 ?? ""; }
      set { _k_attr_2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_2Specified
    {
      get { return _k_attr_2 != null; }
      set { if (value == (_k_attr_2== null)) _k_attr_2 = value ? this.k_attr_2 : (string) null; }
    }
    private bool ShouldSerializek_attr_2() { return k_attr_2Specified; }
    private void Resetk_attr_2() { k_attr_2Specified = false; }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"v_attr_2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_2
    {
      get { return _v_attr_2 ?? ""; }
      set { _v_attr_2 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_2Specified
    {
      get { return _v_attr_2 != null; }
      set { if (value == (_v_attr_2== null)) _v_attr_2 = value ? this.v_attr_2 : (string) null; }
    }
    private bool ShouldSerializev_attr_2() { return v_attr_2Specified; }
    private void Resetv_attr_2() { v_attr_2Specified = false; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"k_attr_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_3
    {
      get { return _k_attr_3 ?? ""; }
      set { _k_attr_3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_3Specified
    {
      get { return _k_attr_3 != null; }
      set { if (value == (_k_attr_3== null)) _k_attr_3 = value ? this.k_attr_3 : (string) null; }
    }
    private bool ShouldSerializek_attr_3() { return k_attr_3Specified; }
    private void Resetk_attr_3() { k_attr_3Specified = false; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"v_attr_3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_3
    {
      get { return _v_attr_3 ?? ""; }
      set { _v_attr_3 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_3Specified
    {
      get { return _v_attr_3 != null; }
      set { if (value == (_v_attr_3== null)) _v_attr_3 = value ? this.v_attr_3 : (string) null; }
    }
    private bool ShouldSerializev_attr_3() { return v_attr_3Specified; }
    private void Resetv_attr_3() { v_attr_3Specified = false; }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"k_attr_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_4
    {
      get { return _k_attr_4 ?? ""; }
      set { _k_attr_4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_4Specified
    {
      get { return _k_attr_4 != null; }
      set { if (value == (_k_attr_4== null)) _k_attr_4 = value ? this.k_attr_4 : (string) null; }
    }
    private bool ShouldSerializek_attr_4() { return k_attr_4Specified; }
    private void Resetk_attr_4() { k_attr_4Specified = false; }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"v_attr_4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_4
    {
      get { return _v_attr_4 ?? ""; }
      set { _v_attr_4 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_4Specified
    {
      get { return _v_attr_4 != null; }
      set { if (value == (_v_attr_4== null)) _v_attr_4 = value ? this.v_attr_4 : (string) null; }
    }
    private bool ShouldSerializev_attr_4() { return v_attr_4Specified; }
    private void Resetv_attr_4() { v_attr_4Specified = false; }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"k_attr_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_5
    {
      get { return _k_attr_5 ?? ""; }
      set { _k_attr_5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_5Specified
    {
      get { return _k_attr_5 != null; }
      set { if (value == (_k_attr_5== null)) _k_attr_5 = value ? this.k_attr_5 : (string) null; }
    }
    private bool ShouldSerializek_attr_5() { return k_attr_5Specified; }
    private void Resetk_attr_5() { k_attr_5Specified = false; }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"v_attr_5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_5
    {
      get { return _v_attr_5 ?? ""; }
      set { _v_attr_5 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_5Specified
    {
      get { return _v_attr_5 != null; }
      set { if (value == (_v_attr_5== null)) _v_attr_5 = value ? this.v_attr_5 : (string) null; }
    }
    private bool ShouldSerializev_attr_5() { return v_attr_5Specified; }
    private void Resetv_attr_5() { v_attr_5Specified = false; }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"k_attr_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_6
    {
      get { return _k_attr_6 ?? ""; }
      set { _k_attr_6 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_6Specified
    {
      get { return _k_attr_6 != null; }
      set { if (value == (_k_attr_6== null)) _k_attr_6 = value ? this.k_attr_6 : (string) null; }
    }
    private bool ShouldSerializek_attr_6() { return k_attr_6Specified; }
    private void Resetk_attr_6() { k_attr_6Specified = false; }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"v_attr_6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_6
    {
      get { return _v_attr_6 ?? ""; }
      set { _v_attr_6 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_6Specified
    {
      get { return _v_attr_6 != null; }
      set { if (value == (_v_attr_6== null)) _v_attr_6 = value ? this.v_attr_6 : (string) null; }
    }
    private bool ShouldSerializev_attr_6() { return v_attr_6Specified; }
    private void Resetv_attr_6() { v_attr_6Specified = false; }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"k_attr_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_7
    {
      get { return _k_attr_7 ?? ""; }
      set { _k_attr_7 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_7Specified
    {
      get { return _k_attr_7 != null; }
      set { if (value == (_k_attr_7== null)) _k_attr_7 = value ? this.k_attr_7 : (string) null; }
    }
    private bool ShouldSerializek_attr_7() { return k_attr_7Specified; }
    private void Resetk_attr_7() { k_attr_7Specified = false; }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"v_attr_7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_7
    {
      get { return _v_attr_7 ?? ""; }
      set { _v_attr_7 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_7Specified
    {
      get { return _v_attr_7 != null; }
      set { if (value == (_v_attr_7== null)) _v_attr_7 = value ? this.v_attr_7 : (string) null; }
    }
    private bool ShouldSerializev_attr_7() { return v_attr_7Specified; }
    private void Resetv_attr_7() { v_attr_7Specified = false; }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"k_attr_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_8
    {
      get { return _k_attr_8 ?? ""; }
      set { _k_attr_8 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_8Specified
    {
      get { return _k_attr_8 != null; }
      set { if (value == (_k_attr_8== null)) _k_attr_8 = value ? this.k_attr_8 : (string) null; }
    }
    private bool ShouldSerializek_attr_8() { return k_attr_8Specified; }
    private void Resetk_attr_8() { k_attr_8Specified = false; }

    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"v_attr_8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_8
    {
      get { return _v_attr_8 ?? ""; }
      set { _v_attr_8 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_8Specified
    {
      get { return _v_attr_8 != null; }
      set { if (value == (_v_attr_8== null)) _v_attr_8 = value ? this.v_attr_8 : (string) null; }
    }
    private bool ShouldSerializev_attr_8() { return v_attr_8Specified; }
    private void Resetv_attr_8() { v_attr_8Specified = false; }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"k_attr_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_9
    {
      get { return _k_attr_9 ?? ""; }
      set { _k_attr_9 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_9Specified
    {
      get { return _k_attr_9 != null; }
      set { if (value == (_k_attr_9== null)) _k_attr_9 = value ? this.k_attr_9 : (string) null; }
    }
    private bool ShouldSerializek_attr_9() { return k_attr_9Specified; }
    private void Resetk_attr_9() { k_attr_9Specified = false; }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"v_attr_9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_9
    {
      get { return _v_attr_9 ?? ""; }
      set { _v_attr_9 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_9Specified
    {
      get { return _v_attr_9 != null; }
      set { if (value == (_v_attr_9== null)) _v_attr_9 = value ? this.v_attr_9 : (string) null; }
    }
    private bool ShouldSerializev_attr_9() { return v_attr_9Specified; }
    private void Resetv_attr_9() { v_attr_9Specified = false; }

    /// <summary>
    /// Pair 10 uses tags 22 and 23. The by-name lookup needs ShouldSerializek_attr_10 to match this
    /// property's full name, two-digit suffix included.
    /// </summary>
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"k_attr_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_10
    {
      get { return _k_attr_10 ?? ""; }
      set { _k_attr_10 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_10Specified
    {
      get { return _k_attr_10 != null; }
      set { if (value == (_k_attr_10== null)) _k_attr_10 = value ? this.k_attr_10 : (string) null; }
    }
    private bool ShouldSerializek_attr_10() { return k_attr_10Specified; }
    private void Resetk_attr_10() { k_attr_10Specified = false; }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"v_attr_10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_10
    {
      get { return _v_attr_10 ?? ""; }
      set { _v_attr_10 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_10Specified
    {
      get { return _v_attr_10 != null; }
      set { if (value == (_v_attr_10== null)) _v_attr_10 = value ? this.v_attr_10 : (string) null; }
    }
    private bool ShouldSerializev_attr_10() { return v_attr_10Specified; }
    private void Resetv_attr_10() { v_attr_10Specified = false; }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"k_attr_11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_11
    {
      get { return _k_attr_11 ?? ""; }
      set { _k_attr_11 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_11Specified
    {
      get { return _k_attr_11 != null; }
      set { if (value == (_k_attr_11== null)) _k_attr_11 = value ? this.k_attr_11 : (string) null; }
    }
    private bool ShouldSerializek_attr_11() { return k_attr_11Specified; }
    private void Resetk_attr_11() { k_attr_11Specified = false; }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"v_attr_11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_11
    {
      get { return _v_attr_11 ?? ""; }
      set { _v_attr_11 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_11Specified
    {
      get { return _v_attr_11 != null; }
      set { if (value == (_v_attr_11== null)) _v_attr_11 = value ? this.v_attr_11 : (string) null; }
    }
    private bool ShouldSerializev_attr_11() { return v_attr_11Specified; }
    private void Resetv_attr_11() { v_attr_11Specified = false; }

    /// <summary>
    /// Pair 12, at tags 26 and 27, is the last declared; a field with any higher tag read from the
    /// wire goes into the extension object instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"k_attr_12", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string k_attr_12
    {
      get { return _k_attr_12 ?? ""; }
      set { _k_attr_12 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool k_attr_12Specified
    {
      get { return _k_attr_12 != null; }
      set { if (value == (_k_attr_12== null)) _k_attr_12 = value ? this.k_attr_12 : (string) null; }
    }
    private bool ShouldSerializek_attr_12() { return k_attr_12Specified; }
    private void Resetk_attr_12() { k_attr_12Specified = false; }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"v_attr_12", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string v_attr_12
    {
      get { return _v_attr_12 ?? ""; }
      set { _v_attr_12 = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool v_attr_12Specified
    {
      get { return _v_attr_12 != null; }
      set { if (value == (_v_attr_12== null)) _v_attr_12 = value ? this.v_attr_12 : (string) null; }
    }
    /// <summary>
    /// This is the last optional member. The method is private, so only the serializer's reflection
    /// and code inside this class can call it.
    /// </summary>
    private bool ShouldSerializev_attr_12() { return v_attr_12Specified; }
    private void Resetv_attr_12() { v_attr_12Specified = false; }

    /// <summary>
    /// Explicit IExtensible implementation, reachable only through the interface. With
    /// createIfMissing false it returns the current store without allocating; with true it creates
    /// the store on first use.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashColorECont_Assemble")]
  public partial class EquipWashColorECont_Assemble : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and created with the instance, so the list is never null and is never replaced;
    /// deserialized items are added to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EquipWashColorECont> _equipWashColorEContList = new global::System.Collections.Generic.List<EquipWashColorECont>();
    /// <summary>
    /// No IsRequired flag because this is a repeated field: each element is written as its own
    /// tag-1 entry holding a nested EquipWashColorECont message, and an empty list writes nothing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"equipWashColorEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EquipWashColorECont> equipWashColorEContList
    {
      // Getter only, so callers fill or clear this list rather than assigning a new one; elements
      // are written and read in list order.
      get { return _equipWashColorEContList; }
    }

    /// <summary>
    /// Holds unrecognised fields at the container level, separate from each record's own store.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
