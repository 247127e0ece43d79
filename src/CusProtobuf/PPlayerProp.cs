/*
 * Describes a player's properties as a protobuf-net message of 26 optional fields, tags 1 to 26.
 * Scalar and string fields each sit in a nullable or reference backing field, so being absent
 * differs from holding a value; the public property substitutes a fallback when absent, the
 * Specified property reports or changes presence, and the private ShouldSerialize/Reset pair lets
 * the serializer write only present fields. The two PAvatar fields are plain references with no
 * presence pair. Fallbacks are not uniform: some fields read 0 or an empty string when absent,
 * others read -1 or "nil", which matters because turning a field's Specified flag on stores
 * whatever its getter currently returns.
 */
using System;
using System.ComponentModel;
using pb = global::ProtoBuf;

namespace CusProtobuf
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PPlayerProp")]
	public class PPlayerProp : pb::IExtensible
	{
		public PPlayerProp() {}
		
		/// <summary>
		/// A null here means the field was not present in the message or was cleared; the getter
		/// maps it to 0, so callers cannot tell absent from zero without playerIdSpecified.
		/// </summary>
		private long? _playerId;
		/// <summary>
		/// Tag 1 is what identifies this field on the wire, so changing a number breaks
		/// compatibility with existing encoded data; TwosComplement encodes a long as a plain
		/// varint, taking ten bytes for any negative value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long playerId
		{
			get { return _playerId ?? default(long); }
			set { _playerId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool playerIdSpecified
		{
			get { return _playerId != null; }
			// Changes presence only when the requested state differs from the current one: true on
			// an unset field stores the getter's fallback, giving _playerId = 0; false on a set
			// field resets it to null; a request matching the current state does nothing, so an
			// existing value is never overwritten.
			set { if (value == (_playerId == null)) _playerId = value ? this.playerId : (long?)null; }
		}
		/// <summary>
		/// Found by protobuf-net through its naming pattern: the field is written only while this
		/// returns true, so a 0 that was explicitly set is still sent, while an unset field is
		/// skipped.
		/// </summary>
		private bool ShouldSerializeplayerId() { return playerIdSpecified; }
		/// <summary>
		/// Paired with ShouldSerializeplayerId under the same naming pattern; it clears presence
		/// through the Specified setter rather than touching the field directly.
		/// </summary>
		private void ResetplayerId() { playerIdSpecified = false; }
		
		/// <summary>
		/// Presence is the reference itself: null means absent, while an empty string that was
		/// assigned counts as present and is serialized.
		/// </summary>
		private string _nick;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get { return _nick ?? string.Empty; }
			set { _nick = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nickSpecified
		{
			get { return _nick != null; }
			// Turning nickSpecified on while _nick is null stores string.Empty from the getter, so
			// the field then goes out as a zero-length string.
			set { if (value == (_nick == null)) _nick = value ? this.nick : (string)null; }
		}
		private bool ShouldSerializenick() { return nickSpecified; }
		private void Resetnick() { nickSpecified = false; }
		
		private int? _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level ?? default(int); }
			set { _level = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool levelSpecified
		{
			get { return _level != null; }
			set { if (value == (_level == null)) _level = value ? this.level : (int?)null; }
		}
		private bool ShouldSerializelevel() { return levelSpecified; }
		private void Resetlevel() { levelSpecified = false; }
		
		private int? _pkMode;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"pkMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pkMode
		{
			get { return _pkMode ?? default(int); }
			set { _pkMode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pkModeSpecified
		{
			get { return _pkMode != null; }
			set { if (value == (_pkMode == null)) _pkMode = value ? this.pkMode : (int?)null; }
		}
		private bool ShouldSerializepkMode() { return pkModeSpecified; }
		private void ResetpkMode() { pkModeSpecified = false; }
		
		private int? _roleType;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleType
		{
			get { return _roleType ?? default(int); }
			set { _roleType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool roleTypeSpecified
		{
			get { return _roleType != null; }
			set { if (value == (_roleType == null)) _roleType = value ? this.roleType : (int?)null; }
		}
		private bool ShouldSerializeroleType() { return roleTypeSpecified; }
		private void ResetroleType() { roleTypeSpecified = false; }
		
		/// <summary>
		/// Nested message with no Specified pair: a null reference is left out when writing, and
		/// the getter returns null rather than an empty PAvatar, so callers must check for null
		/// before reading its members.
		/// </summary>
		private PAvatar _avatar;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PAvatar avatar
		{
			get { return _avatar; }
			set { _avatar = value; }
		}
		
		private long? _teamId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long teamId
		{
			// Unlike playerId, an absent teamId reads as -1, not 0, so code testing the getter
			// against 0 to find an absent value would miss it; teamIdSpecified is the presence
			// test.
			get { return _teamId ?? (long)-1; }
			set { _teamId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool teamIdSpecified
		{
			get { return _teamId != null; }
			// Example: on a fresh object, teamIdSpecified = true stores -1 from the getter, so
			// _teamId becomes -1 and the field is written as -1, a ten-byte varint, not as 0.
			set { if (value == (_teamId == null)) _teamId = value ? this.teamId : (long?)null; }
		}
		private bool ShouldSerializeteamId() { return teamIdSpecified; }
		private void ResetteamId() { teamIdSpecified = false; }
		
		private long? _guildId;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long guildId
		{
			// Same -1 fallback as teamId, so guildId and teamId behave alike when read from a
			// message that omits them.
			get { return _guildId ?? (long)-1; }
			set { _guildId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildIdSpecified
		{
			get { return _guildId != null; }
			set { if (value == (_guildId == null)) _guildId = value ? this.guildId : (long?)null; }
		}
		private bool ShouldSerializeguildId() { return guildIdSpecified; }
		private void ResetguildId() { guildIdSpecified = false; }
		
		private string _guildName;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guildName
		{
			// The fallback is the literal text "nil", not an empty string, so an absent guildName
			// cannot be told by value from one actually set to "nil"; check guildNameSpecified
			// instead.
			get { return _guildName ?? "nil"; }
			set { _guildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool guildNameSpecified
		{
			get { return _guildName != null; }
			// Enabling presence on an unset guildName stores "nil", which is then serialized as a
			// real three-character string.
			set { if (value == (_guildName == null)) _guildName = value ? this.guildName : (string)null; }
		}
		private bool ShouldSerializeguildName() { return guildNameSpecified; }
		private void ResetguildName() { guildNameSpecified = false; }
		
		private int? _rankId;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankId
		{
			// rankId, titleId, honorId, dropOwner, hangup and Guardian read -1 when absent, as do
			// isMarry and chModel further down; pkValue, evolution and serverId read 0.
			get { return _rankId ?? (int)-1; }
			set { _rankId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool rankIdSpecified
		{
			get { return _rankId != null; }
			set { if (value == (_rankId == null)) _rankId = value ? this.rankId : (int?)null; }
		}
		private bool ShouldSerializerankId() { return rankIdSpecified; }
		private void ResetrankId() { rankIdSpecified = false; }
		
		private int? _titleId;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"titleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int titleId
		{
			get { return _titleId ?? (int)-1; }
			set { _titleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool titleIdSpecified
		{
			get { return _titleId != null; }
			set { if (value == (_titleId == null)) _titleId = value ? this.titleId : (int?)null; }
		}
		private bool ShouldSerializetitleId() { return titleIdSpecified; }
		private void ResettitleId() { titleIdSpecified = false; }
		
		private int? _honorId;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"honorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int honorId
		{
			get { return _honorId ?? (int)-1; }
			set { _honorId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool honorIdSpecified
		{
			get { return _honorId != null; }
			set { if (value == (_honorId == null)) _honorId = value ? this.honorId : (int?)null; }
		}
		private bool ShouldSerializehonorId() { return honorIdSpecified; }
		private void ResethonorId() { honorIdSpecified = false; }
		
		private int? _dropOwner;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dropOwner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropOwner
		{
			get { return _dropOwner ?? (int)-1; }
			set { _dropOwner = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dropOwnerSpecified
		{
			get { return _dropOwner != null; }
			set { if (value == (_dropOwner == null)) _dropOwner = value ? this.dropOwner : (int?)null; }
		}
		private bool ShouldSerializedropOwner() { return dropOwnerSpecified; }
		private void ResetdropOwner() { dropOwnerSpecified = false; }
		
		private int? _hangup;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"hangup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hangup
		{
			get { return _hangup ?? (int)-1; }
			set { _hangup = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hangupSpecified
		{
			get { return _hangup != null; }
			set { if (value == (_hangup == null)) _hangup = value ? this.hangup : (int?)null; }
		}
		private bool ShouldSerializehangup() { return hangupSpecified; }
		private void Resethangup() { hangupSpecified = false; }
		
		private int? _Guardian;
		/// <summary>
		/// The wire name is "Guardian" with a capital letter while the other names here start
		/// lower-case; the tag number, not the name, is what the binary format matches on.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Guardian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Guardian
		{
			get { return _Guardian ?? (int)-1; }
			set { _Guardian = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuardianSpecified
		{
			get { return _Guardian != null; }
			set { if (value == (_Guardian == null)) _Guardian = value ? this.Guardian : (int?)null; }
		}
		private bool ShouldSerializeGuardian() { return GuardianSpecified; }
		private void ResetGuardian() { GuardianSpecified = false; }
		
		/// <summary>
		/// Second PAvatar reference, handled like avatar: no presence flag and null when absent;
		/// nested objects are held by reference, so assigning one instance to both avatar and
		/// baseAvatar makes changes through one visible through the other.
		/// </summary>
		private PAvatar _baseAvatar;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"baseAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public PAvatar baseAvatar
		{
			get { return _baseAvatar; }
			set { _baseAvatar = value; }
		}
		
		private int? _pkValue;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"pkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pkValue
		{
			get { return _pkValue ?? default(int); }
			set { _pkValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool pkValueSpecified
		{
			get { return _pkValue != null; }
			set { if (value == (_pkValue == null)) _pkValue = value ? this.pkValue : (int?)null; }
		}
		private bool ShouldSerializepkValue() { return pkValueSpecified; }
		private void ResetpkValue() { pkValueSpecified = false; }
		
		private int? _evolution;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"evolution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolution
		{
			get { return _evolution ?? default(int); }
			set { _evolution = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool evolutionSpecified
		{
			get { return _evolution != null; }
			set { if (value == (_evolution == null)) _evolution = value ? this.evolution : (int?)null; }
		}
		private bool ShouldSerializeevolution() { return evolutionSpecified; }
		private void Resetevolution() { evolutionSpecified = false; }
		
		/// <summary>
		/// partnetNick falls back to string.Empty like nick, so an absent value and an explicitly
		/// empty one read the same; partnetNickSpecified distinguishes them.
		/// </summary>
		private string _partnetNick;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"partnetNick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string partnetNick
		{
			get { return _partnetNick ?? string.Empty; }
			set { _partnetNick = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool partnetNickSpecified
		{
			get { return _partnetNick != null; }
			set { if (value == (_partnetNick == null)) _partnetNick = value ? this.partnetNick : (string)null; }
		}
		private bool ShouldSerializepartnetNick() { return partnetNickSpecified; }
		private void ResetpartnetNick() { partnetNickSpecified = false; }
		
		private int? _isMarry;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"isMarry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isMarry
		{
			// isMarry reads -1 when absent, so a test of 0 versus non-zero on the getter treats an
			// absent value as non-zero.
			get { return _isMarry ?? (int)-1; }
			set { _isMarry = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool isMarrySpecified
		{
			get { return _isMarry != null; }
			set { if (value == (_isMarry == null)) _isMarry = value ? this.isMarry : (int?)null; }
		}
		private bool ShouldSerializeisMarry() { return isMarrySpecified; }
		private void ResetisMarry() { isMarrySpecified = false; }
		
		/// <summary>
		/// nickName (tag 21) is a separate field from nick (tag 2); each keeps its own presence and
		/// fallback.
		/// </summary>
		private string _nickName;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"nickName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nickName
		{
			get { return _nickName ?? string.Empty; }
			set { _nickName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool nickNameSpecified
		{
			get { return _nickName != null; }
			set { if (value == (_nickName == null)) _nickName = value ? this.nickName : (string)null; }
		}
		private bool ShouldSerializenickName() { return nickNameSpecified; }
		private void ResetnickName() { nickNameSpecified = false; }
		
		private int? _chModel;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"chModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chModel
		{
			get { return _chModel ?? (int)-1; }
			set { _chModel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool chModelSpecified
		{
			get { return _chModel != null; }
			set { if (value == (_chModel == null)) _chModel = value ? this.chModel : (int?)null; }
		}
		private bool ShouldSerializechModel() { return chModelSpecified; }
		private void ResetchModel() { chModelSpecified = false; }
		
		private int? _serverId;
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverId
		{
			get { return _serverId ?? default(int); }
			set { _serverId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool serverIdSpecified
		{
			get { return _serverId != null; }
			set { if (value == (_serverId == null)) _serverId = value ? this.serverId : (int?)null; }
		}
		private bool ShouldSerializeserverId() { return serverIdSpecified; }
		private void ResetserverId() { serverIdSpecified = false; }
		
		private string _serverName;
		[global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"serverName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serverName
		{
			get { return _serverName ?? string.Empty; }
			set { _serverName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool serverNameSpecified
		{
			get { return _serverName != null; }
			set { if (value == (_serverName == null)) _serverName = value ? this.serverName : (string)null; }
		}
		private bool ShouldSerializeserverName() { return serverNameSpecified; }
		private void ResetserverName() { serverNameSpecified = false; }
		
		/// <summary>
		/// shieldmax and shield are 64-bit and fall back to 0; they are independent fields, and no
		/// check in this class relates one to the other.
		/// </summary>
		private long? _shieldmax;
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"shieldmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long shieldmax
		{
			get { return _shieldmax ?? default(long); }
			set { _shieldmax = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool shieldmaxSpecified
		{
			get { return _shieldmax != null; }
			set { if (value == (_shieldmax == null)) _shieldmax = value ? this.shieldmax : (long?)null; }
		}
		private bool ShouldSerializeshieldmax() { return shieldmaxSpecified; }
		private void Resetshieldmax() { shieldmaxSpecified = false; }
		
		private long? _shield;
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"shield", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long shield
		{
			get { return _shield ?? default(long); }
			set { _shield = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool shieldSpecified
		{
			get { return _shield != null; }
			set { if (value == (_shield == null)) _shield = value ? this.shield : (long?)null; }
		}
		private bool ShouldSerializeshield() { return shieldSpecified; }
		private void Resetshield() { shieldSpecified = false; }
		
		/// <summary>
		/// Lazily holds fields whose tags this class does not declare: protobuf-net fills it while
		/// reading such tags and writes them back on serialization, so data under tags outside 1 to
		/// 26 survives a round trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference; with
		/// createIfMissing false it returns null when nothing has been stored yet.
		/// </summary>
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
