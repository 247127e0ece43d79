/*
 * Defines protobuf-net contracts for chat. A content block combines text, a numeric text id, game
 * elements and voice data, and it is wrapped by channel and private message records. There are
 * also channel send, channel history, marquee, contact-list and private-history messages. Optional
 * members use the nullable-field pattern, in which the getter returns a fallback and an
 * XxxSpecified flag with ShouldSerialize/Reset methods decides whether the field is written.
 * Required members are always written, and repeated members are eagerly created, read-only lists.
 * PChatContent is embedded in PChatMsg, PPrivateChatMsg and ChannelChatReq, so changing its field
 * numbers changes all three on the wire.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using ProtoBuf;

namespace CusProtobuf {
/// <summary>
/// Every member is optional and independent of the others. Nothing here ties contentType to which
/// of text, textId, elems or the voice fields is filled, so a decoded block can carry any mix of
/// them.
/// </summary>
[Serializable, ProtoContract(Name=@"PChatContent")]
  public class PChatContent : IExtensible
  {
    public PChatContent() {}
    
    private string _text;
    [ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
    public string text
    {
      get { return _text ?? string.Empty; }
      set { _text = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool textSpecified
    {
      get { return _text != null; }
      // Turning the flag on for an unset text stores an empty string, so field 1 is then written
      // with zero length. Turning it off drops any stored text.
      set { if (value == (_text == null)) _text = value ? text : (string)null; }
    }
    private bool ShouldSerializetext() { return textSpecified; }
    private void Resettext() { textSpecified = false; }
    
    /// <summary>
    /// elems has no Specified flag, so an empty list is how absence looks. Decoding appends to
    /// whatever the list already holds.
    /// </summary>
    private readonly List<PGameElement> _elems = new List<PGameElement>();
    [ProtoMember(2, Name=@"elems", DataFormat = DataFormat.Default)]
    public List<PGameElement> elems
    {
      get { return _elems; }
    }
  
    private int? _textId;
    [ProtoMember(3, IsRequired = false, Name=@"textId", DataFormat = DataFormat.TwosComplement)]
    public int textId
    {
      get { return _textId ?? default(int); }
      set { _textId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool textIdSpecified
    {
      get { return _textId != null; }
      set { if (value == (_textId == null)) _textId = value ? textId : (int?)null; }
    }
    private bool ShouldSerializetextId() { return textIdSpecified; }
    private void ResettextId() { textIdSpecified = false; }
    
    private int? _contentType;
    [ProtoMember(4, IsRequired = false, Name=@"contentType", DataFormat = DataFormat.TwosComplement)]
    public int contentType
    {
      // Unlike the other optional ints, the fallback here is -1, not 0. An unset contentType reads
      // -1, and setting contentTypeSpecified to true while it is unset stores -1, which is then
      // written to the wire.
      get { return _contentType ?? -1; }
      set { _contentType = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool contentTypeSpecified
    {
      get { return _contentType != null; }
      set { if (value == (_contentType == null)) _contentType = value ? contentType : (int?)null; }
    }
    private bool ShouldSerializecontentType() { return contentTypeSpecified; }
    private void ResetcontentType() { contentTypeSpecified = false; }
    
    private string _voiceGuid;
    [ProtoMember(5, IsRequired = false, Name=@"voiceGuid", DataFormat = DataFormat.Default)]
    public string voiceGuid
    {
      // Same pattern as text: the getter returns an empty string when the field is unset, and
      // voiceGuidSpecified is the only way to tell absent from empty.
      get { return _voiceGuid ?? string.Empty; }
      set { _voiceGuid = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool voiceGuidSpecified
    {
      get { return _voiceGuid != null; }
      set { if (value == (_voiceGuid == null)) _voiceGuid = value ? voiceGuid : (string)null; }
    }
    private bool ShouldSerializevoiceGuid() { return voiceGuidSpecified; }
    private void ResetvoiceGuid() { voiceGuidSpecified = false; }
    
    /// <summary>
    /// Raw bytes with no fallback: the getter returns null when the field is unset. Callers must
    /// null-check voiceData, even though the string members beside it return an empty string.
    /// </summary>
    private byte[] _voiceData;
    [ProtoMember(6, IsRequired = false, Name=@"voiceData", DataFormat = DataFormat.Default)]
    public byte[] voiceData
    {
      get { return _voiceData; }
      set { _voiceData = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool voiceDataSpecified
    {
      get { return _voiceData != null; }
      // Setting this flag true on an unset array stores the getter's value, which is null, so the
      // flag stays false. Only assigning an actual array, even an empty one, makes it true.
      set { if (value == (_voiceData == null)) _voiceData = value ? voiceData : (byte[])null; }
    }
    private bool ShouldSerializevoiceData() { return voiceDataSpecified; }
    private void ResetvoiceData() { voiceDataSpecified = false; }
    
    private int? _voiceDura;
    [ProtoMember(7, IsRequired = false, Name=@"voiceDura", DataFormat = DataFormat.TwosComplement)]
    public int voiceDura
    {
      // An unset voiceDura reads 0, the same as an explicit 0. voiceDuraSpecified is the only way
      // to tell them apart.
      get { return _voiceDura ?? default(int); }
      set { _voiceDura = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool voiceDuraSpecified
    {
      get { return _voiceDura != null; }
      set { if (value == (_voiceDura == null)) _voiceDura = value ? voiceDura : (int?)null; }
    }
    private bool ShouldSerializevoiceDura() { return voiceDuraSpecified; }
    private void ResetvoiceDura() { voiceDuraSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"PChatMsg")]
  public class PChatMsg : IExtensible
  {
    public PChatMsg() {}
    
    private PPlayerInfo _sender;
    /// <summary>
    /// sender is optional. A null reference means absent, and no Specified flag is kept for it.
    /// </summary>
    [DefaultValue(null)]
    [ProtoMember(1, IsRequired = false, Name=@"sender", DataFormat = DataFormat.Default)]
    public PPlayerInfo sender
    {
      get { return _sender; }
      set { _sender = value; }
    }
    private int _sendTime;
    /// <summary>
    /// Required and stored as a plain int, so a new PChatMsg sends 0 unless sendTime is assigned.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"sendTime", DataFormat = DataFormat.TwosComplement)]
    public int sendTime
    {
      get { return _sendTime; }
      set { _sendTime = value; }
    }
    private PChatContent _content;
    /// <summary>
    /// content is marked required but is a reference with no initializer, so a new PChatMsg holds
    /// null here until it is assigned.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public PChatContent content
    {
      get { return _content; }
      set { _content = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"PPrivateChatMsg")]
  public class PPrivateChatMsg : IExtensible
  {
    public PPrivateChatMsg() {}
    
    /// <summary>
    /// chatId, sendTime and content are required, while senderId and receiverId are optional and
    /// read 0 when absent.
    /// </summary>
    private int _chatId;
    [ProtoMember(1, IsRequired = true, Name=@"chatId", DataFormat = DataFormat.TwosComplement)]
    public int chatId
    {
      get { return _chatId; }
      set { _chatId = value; }
    }
    private int _sendTime;
    [ProtoMember(2, IsRequired = true, Name=@"sendTime", DataFormat = DataFormat.TwosComplement)]
    public int sendTime
    {
      get { return _sendTime; }
      set { _sendTime = value; }
    }
    private PChatContent _content;
    [ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public PChatContent content
    {
      get { return _content; }
      set { _content = value; }
    }
    private long? _senderId;
    [ProtoMember(4, IsRequired = false, Name=@"senderId", DataFormat = DataFormat.TwosComplement)]
    public long senderId
    {
      get { return _senderId ?? default(long); }
      set { _senderId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool senderIdSpecified
    {
      // True only after senderId has been assigned or decoded, so a missing sender can be told
      // apart from id 0.
      get { return _senderId != null; }
      set { if (value == (_senderId == null)) _senderId = value ? senderId : (long?)null; }
    }
    private bool ShouldSerializesenderId() { return senderIdSpecified; }
    private void ResetsenderId() { senderIdSpecified = false; }
    
    private long? _receiverId;
    [ProtoMember(5, IsRequired = false, Name=@"receiverId", DataFormat = DataFormat.TwosComplement)]
    public long receiverId
    {
      get { return _receiverId ?? default(long); }
      set { _receiverId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool receiverIdSpecified
    {
      get { return _receiverId != null; }
      set { if (value == (_receiverId == null)) _receiverId = value ? receiverId : (long?)null; }
    }
    private bool ShouldSerializereceiverId() { return receiverIdSpecified; }
    private void ResetreceiverId() { receiverIdSpecified = false; }
    
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"ChannelChatReq")]
  public class ChannelChatReq : IExtensible
  {
    public ChannelChatReq() {}
    
    private PChatContent _content;
    [ProtoMember(1, IsRequired = true, Name=@"content", DataFormat = DataFormat.Default)]
    public PChatContent content
    {
      get { return _content; }
      set { _content = value; }
    }
    /// <summary>
    /// A plain int, so 0 is written when channelType was never set. This class does not check which
    /// values are valid.
    /// </summary>
    private int _channelType;
    [ProtoMember(2, IsRequired = true, Name=@"channelType", DataFormat = DataFormat.TwosComplement)]
    public int channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"ChannelChatMsgRsp")]
  public class ChannelChatMsgRsp : IExtensible
  {
    public ChannelChatMsgRsp() {}
    
    private int _channelType;
    [ProtoMember(1, IsRequired = true, Name=@"channelType", DataFormat = DataFormat.TwosComplement)]
    public int channelType
    {
      get { return _channelType; }
      set { _channelType = value; }
    }
    /// <summary>
    /// Read-only and never null. Decoding appends messages in wire order, and an empty list writes
    /// nothing for field 2.
    /// </summary>
    private readonly List<PChatMsg> _msgList = new List<PChatMsg>();
    [ProtoMember(2, Name=@"msgList", DataFormat = DataFormat.Default)]
    public List<PChatMsg> msgList
    {
      get { return _msgList; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Carries the same text, textId and elems trio as PChatContent, but with different field numbers:
/// textId is 2 and elems is 3 here, the reverse of PChatContent. The two types are therefore not
/// interchangeable on the wire.
/// </summary>
[Serializable, ProtoContract(Name=@"MarqueeMsgRsp")]
  public class MarqueeMsgRsp : IExtensible
  {
    public MarqueeMsgRsp() {}
    
    private string _text;
    [ProtoMember(1, IsRequired = false, Name=@"text", DataFormat = DataFormat.Default)]
    public string text
    {
      get { return _text ?? string.Empty; }
      set { _text = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool textSpecified
    {
      get { return _text != null; }
      set { if (value == (_text == null)) _text = value ? text : (string)null; }
    }
    private bool ShouldSerializetext() { return textSpecified; }
    private void Resettext() { textSpecified = false; }
    
    private int? _textId;
    [ProtoMember(2, IsRequired = false, Name=@"textId", DataFormat = DataFormat.TwosComplement)]
    public int textId
    {
      // An unset textId reads 0, so textIdSpecified is what tells whether the marquee carries an
      // id at all.
      get { return _textId ?? default(int); }
      set { _textId = value; }
    }
    [XmlIgnore]
    [Browsable(false)]
    public bool textIdSpecified
    {
      get { return _textId != null; }
      set { if (value == (_textId == null)) _textId = value ? textId : (int?)null; }
    }
    private bool ShouldSerializetextId() { return textIdSpecified; }
    private void ResettextId() { textIdSpecified = false; }
    
    private readonly List<PGameElement> _elems = new List<PGameElement>();
    [ProtoMember(3, Name=@"elems", DataFormat = DataFormat.Default)]
    public List<PGameElement> elems
    {
      get { return _elems; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
/// <summary>
/// Has no declared fields, so the request body is empty apart from any extension data.
/// </summary>
[Serializable, ProtoContract(Name=@"ContactListReq")]
  public class ContactListReq : IExtensible
  {
    public ContactListReq() {}
    /// <summary>
    /// As in every class here, this keeps undeclared wire fields and is created only when
    /// GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"ContactListRsp")]
  public class ContactListRsp : IExtensible
  {
    public ContactListRsp() {}
    
    /// <summary>
    /// Eagerly created and read-only, so playerList is never null. An empty contact list serializes
    /// to an empty body.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PPlayerInfo> _playerList = new global::System.Collections.Generic.List<PPlayerInfo>();
    [ProtoMember(1, Name=@"playerList", DataFormat = DataFormat.Default)]
    public global::System.Collections.Generic.List<PPlayerInfo> playerList
    {
      get { return _playerList; }
    }
  
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
[Serializable, ProtoContract(Name=@"PrivateChatListReq")]
  public class PrivateChatListReq : IExtensible
  {
    public PrivateChatListReq() {}
    
    /// <summary>
    /// Required and stored as a plain long, so 0 is sent if playerId is never assigned.
    /// </summary>
    private long _playerId;
    [ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = DataFormat.TwosComplement)]
    public long playerId
    {
      get { return _playerId; }
      set { _playerId = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
