/*
 * Defines a protobuf-net message with a repeated list of PFreeBuyStatus at field 1 and an optional
 * int funcCloseTime at field 2. statusList is created with the object and has no setter, so
 * decoding appends to it. funcCloseTime has a nullable backing field, so unset and 0 stay
 * distinct. protobuf-net finds ShouldSerializefuncCloseTime by name and writes field 2 only when
 * funcCloseTimeSpecified is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace CusProtobuf
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"InitFreeBuyRsp")]
  public class InitFreeBuyRsp : global::ProtoBuf.IExtensible
  {
    public InitFreeBuyRsp() {}
    
    /// <summary>
    /// Each PFreeBuyStatus is written as a length-prefixed message under tag 1, one per element, in
    /// list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PFreeBuyStatus> _statusList = new global::System.Collections.Generic.List<PFreeBuyStatus>();
    [global::ProtoBuf.ProtoMember(1, Name=@"statusList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PFreeBuyStatus> statusList
    {
      get { return _statusList; }
    }

    private int? _funcCloseTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"funcCloseTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int funcCloseTime
    {
      // Reads as 0 while unset; check funcCloseTimeSpecified to tell that apart from a sent 0.
      get { return _funcCloseTime ?? default(int); }
      set { _funcCloseTime = value; }
    }
    [global::System.Xml.Serialization.XmlIgnore]
    [global::System.ComponentModel.Browsable(false)]
    public bool funcCloseTimeSpecified
    {
      get { return _funcCloseTime != null; }
      // Acts only when presence changes: true on null stores 0, false on a value clears it, and
      // matching writes are ignored.
      set { if (value == (_funcCloseTime == null)) _funcCloseTime = value ? this.funcCloseTime : (int?)null; }
    }
    private bool ShouldSerializefuncCloseTime() { return funcCloseTimeSpecified; }
    private void ResetfuncCloseTime() { funcCloseTimeSpecified = false; }
    
    private IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
