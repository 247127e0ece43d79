/*
 * Holds one message of up to 21 optional values for protobuf-net to read and write. Each value
 * sits in a nullable backing field, so "not sent" and "sent as zero" stay distinct. Every value
 * uses the same set of members: a public property that reads the stored value or a fallback, a
 * Specified flag that reports or toggles presence, and private ShouldSerialize and Reset methods
 * built on that flag. The fallback is zero for most fields and -1 for five of the int fields.
 * Field numbers the serializer does not recognise are kept in an extension object, created only
 * when needed, so they survive a read and rewrite.
 */
using System;
using ProtoBuf;
using System.Xml.Serialization;
using System.ComponentModel;
namespace CusProtobuf
{
    
    /// <summary>
    /// A plain mutable class with no constructor logic. A new instance has every value absent, so
    /// serializing it writes no fields, and every property reads its fallback until something
    /// assigns it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PFighterProp")]
    public class PFighterProp : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Null means the value was never set or was cleared. Any assignment through hpmax,
        /// including 0, makes it present, so it is written to the wire.
        /// </summary>
        private ulong? _hpmax;
        /// <summary>
        /// The number 1 is what identifies this value on the wire, and peers must agree on it. Name
        /// only labels it, so renaming the property is harmless, while renumbering breaks
        /// compatibility with data already written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong hpmax
        {
            // An absent value reads as 0, so this getter alone cannot tell absence from a stored
            // 0; check hpmaxSpecified for that.
            get { return _hpmax ?? default(ulong); }
            set { _hpmax = value; }
        }
        /// <summary>
        /// Kept out of XML serialization and hidden from property grids, so only the nullable field
        /// carries presence state.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hpmaxSpecified
        {
            // Presence is just whether the backing field is non-null. After hpmax is assigned any
            // value, this returns true until Resethpmax runs or false is assigned here.
            get { return _hpmax != null; }
            set 
            {
                // Acts only when the requested state differs from the current one. Example: with
                // _hpmax null, setting true stores the getter's fallback 0, so the field becomes
                // present with value 0. With _hpmax holding 50, setting true leaves 50 untouched,
                // and setting false clears it to null. Setting false on a field that is already
                // absent does nothing.
                if (value == (_hpmax == null)) _hpmax = value ? this.hpmax : (ulong?)null;
            }
        }
        /// <summary>
        /// Serializers that follow the ShouldSerialize naming pattern call this to skip writing
        /// hpmax while it is absent.
        /// </summary>
        private bool ShouldSerializehpmax() { return hpmaxSpecified; }
        /// <summary>
        /// Clears the value through the flag setter and makes the field absent again; after this,
        /// hpmax reads 0.
        /// </summary>
        private void Resethpmax() { hpmaxSpecified = false; }
    
        /// <summary>
        /// Same pattern as hpmax under field number 2. hp and hpmax are stored independently, and
        /// nothing here keeps one within the other.
        /// </summary>
        private ulong? _hp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong hp
        {
            get { return _hp ?? default(ulong); }
            set { _hp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hpSpecified
        {
            get { return _hp != null; }
            set 
            {
                if (value == (_hp == null)) _hp = value ? this.hp : (ulong?)null;
            }
        }
        private bool ShouldSerializehp() { return hpSpecified; }
        private void Resethp() { hpSpecified = false; }
    
        /// <summary>
        /// mpmax and mp (fields 3 and 4) repeat the unsigned pattern. Like hp, they never read
        /// negative, and an absent value reads 0.
        /// </summary>
        private ulong? _mpmax;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mpmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mpmax
        {
            get { return _mpmax ?? default(ulong); }
            set { _mpmax = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mpmaxSpecified
        {
            get { return _mpmax != null; }
            set 
            {
                if (value == (_mpmax == null)) _mpmax = value ? this.mpmax : (ulong?)null;
            }
        }
        private bool ShouldSerializempmax() { return mpmaxSpecified; }
        private void Resetmpmax() { mpmaxSpecified = false; }
    
        private ulong? _mp;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ulong mp
        {
            get { return _mp ?? default(ulong); }
            set { _mp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mpSpecified
        {
            get { return _mp != null; }
            set 
            {
                if (value == (_mp == null)) _mp = value ? this.mp : (ulong?)null;
            }
        }
        private bool ShouldSerializemp() { return mpSpecified; }
        private void Resetmp() { mpSpecified = false; }
    
        private float? _movespeed;
        /// <summary>
        /// FixedSize writes the float as four bytes regardless of magnitude, which is the standard
        /// protobuf encoding for a 32-bit float.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"movespeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float movespeed
        {
            // The fallback here is 0.0f. Any float assigned, NaN or infinity included, is stored
            // and counts as present.
            get { return _movespeed ?? default(float); }
            set { _movespeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool movespeedSpecified
        {
            get { return _movespeed != null; }
            set 
            {
                // Turning the flag on while absent stores 0.0f as a present value; turning it off
                // discards any stored speed.
                if (value == (_movespeed == null)) _movespeed = value ? this.movespeed : (float?)null;
            }
        }
        private bool ShouldSerializemovespeed() { return movespeedSpecified; }
        private void Resetmovespeed() { movespeedSpecified = false; }
    
        /// <summary>
        /// atkspeed (field 6) uses the same four-byte float layout and presence rules as movespeed.
        /// </summary>
        private float? _atkspeed;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"atkspeed", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float atkspeed
        {
            get { return _atkspeed ?? default(float); }
            set { _atkspeed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool atkspeedSpecified
        {
            get { return _atkspeed != null; }
            set 
            {
                if (value == (_atkspeed == null)) _atkspeed = value ? this.atkspeed : (float?)null;
            }
        }
        private bool ShouldSerializeatkspeed() { return atkspeedSpecified; }
        private void Resetatkspeed() { atkspeedSpecified = false; }
    
        private int? _morph;
        /// <summary>
        /// TwosComplement writes a plain varint. Small non-negative ints take one or a few bytes,
        /// while any negative int is sign-extended and takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"morph", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int morph
        {
            // An absent value reads 0 here and in the int fields through invincible; only some
            // later fields use a different fallback.
            get { return _morph ?? default(int); }
            set { _morph = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool morphSpecified
        {
            get { return _morph != null; }
            set 
            {
                if (value == (_morph == null)) _morph = value ? this.morph : (int?)null;
            }
        }
        private bool ShouldSerializemorph() { return morphSpecified; }
        private void Resetmorph() { morphSpecified = false; }
    
        /// <summary>
        /// apmax and ap (fields 8 and 9) are independent ints; as with hp, no bound between them is
        /// enforced here.
        /// </summary>
        private int? _apmax;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"apmax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int apmax
        {
            get { return _apmax ?? default(int); }
            set { _apmax = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool apmaxSpecified
        {
            get { return _apmax != null; }
            set 
            {
                if (value == (_apmax == null)) _apmax = value ? this.apmax : (int?)null;
            }
        }
        private bool ShouldSerializeapmax() { return apmaxSpecified; }
        private void Resetapmax() { apmaxSpecified = false; }
    
        private int? _ap;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ap
        {
            get { return _ap ?? default(int); }
            set { _ap = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool apSpecified
        {
            get { return _ap != null; }
            set 
            {
                if (value == (_ap == null)) _ap = value ? this.ap : (int?)null;
            }
        }
        private bool ShouldSerializeap() { return apSpecified; }
        private void Resetap() { apSpecified = false; }
    
        /// <summary>
        /// dizzy, nomove, mountId, followerId, camp and invincible (fields 10 to 15) all follow the
        /// int pattern with fallback 0. An absent value and an explicit 0 read the same, but only
        /// the explicit 0 is written.
        /// </summary>
        private int? _dizzy;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"dizzy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dizzy
        {
            get { return _dizzy ?? default(int); }
            set { _dizzy = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool dizzySpecified
        {
            get { return _dizzy != null; }
            set 
            {
                if (value == (_dizzy == null)) _dizzy = value ? this.dizzy : (int?)null;
            }
        }
        private bool ShouldSerializedizzy() { return dizzySpecified; }
        private void Resetdizzy() { dizzySpecified = false; }
    
        private int? _nomove;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nomove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nomove
        {
            get { return _nomove ?? default(int); }
            set { _nomove = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool nomoveSpecified
        {
            get { return _nomove != null; }
            set 
            {
                if (value == (_nomove == null)) _nomove = value ? this.nomove : (int?)null;
            }
        }
        private bool ShouldSerializenomove() { return nomoveSpecified; }
        private void Resetnomove() { nomoveSpecified = false; }
    
        private int? _mountId;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mountId
        {
            get { return _mountId ?? default(int); }
            set { _mountId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool mountIdSpecified
        {
            get { return _mountId != null; }
            set 
            {
                if (value == (_mountId == null)) _mountId = value ? this.mountId : (int?)null;
            }
        }
        private bool ShouldSerializemountId() { return mountIdSpecified; }
        private void ResetmountId() { mountIdSpecified = false; }
    
        private int? _followerId;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"followerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int followerId
        {
            get { return _followerId ?? default(int); }
            set { _followerId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool followerIdSpecified
        {
            get { return _followerId != null; }
            set 
            {
                if (value == (_followerId == null)) _followerId = value ? this.followerId : (int?)null;
            }
        }
        private bool ShouldSerializefollowerId() { return followerIdSpecified; }
        private void ResetfollowerId() { followerIdSpecified = false; }
    
        private int? _camp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int camp
        {
            get { return _camp ?? default(int); }
            set { _camp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool campSpecified
        {
            get { return _camp != null; }
            set 
            {
                if (value == (_camp == null)) _camp = value ? this.camp : (int?)null;
            }
        }
        private bool ShouldSerializecamp() { return campSpecified; }
        private void Resetcamp() { campSpecified = false; }
    
        private int? _invincible;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"invincible", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int invincible
        {
            get { return _invincible ?? default(int); }
            set { _invincible = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invincibleSpecified
        {
            get { return _invincible != null; }
            set 
            {
                if (value == (_invincible == null)) _invincible = value ? this.invincible : (int?)null;
            }
        }
        private bool ShouldSerializeinvincible() { return invincibleSpecified; }
        private void Resetinvincible() { invincibleSpecified = false; }
    
        private int? _escortId;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"escortId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int escortId
        {
            // Unlike the earlier int fields, an absent escortId reads -1, so code that checks for
            // 0 will not detect absence here.
            get { return _escortId ?? -1; }
            set { _escortId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool escortIdSpecified
        {
            get { return _escortId != null; }
            set 
            {
                // Setting the flag to true while absent stores -1 as a real value. That value is
                // then written to the wire, and because it is negative it costs ten bytes in
                // varint form.
                if (value == (_escortId == null)) _escortId = value ? this.escortId : (int?)null;
            }
        }
        private bool ShouldSerializeescortId() { return escortIdSpecified; }
        private void ResetescortId() { escortIdSpecified = false; }
    
        /// <summary>
        /// fowingLightId and fantasyId (fields 17 and 18) share the -1 fallback of escortId. The
        /// same flag behaviour applies: turning presence on for an empty field stores and sends -1.
        /// </summary>
        private int? _fowingLightId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"fowingLightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fowingLightId
        {
            get { return _fowingLightId ?? -1; }
            set { _fowingLightId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fowingLightIdSpecified
        {
            get { return _fowingLightId != null; }
            set 
            {
                if (value == (_fowingLightId == null)) _fowingLightId = value ? this.fowingLightId : (int?)null;
            }
        }
        private bool ShouldSerializefowingLightId() { return fowingLightIdSpecified; }
        private void ResetfowingLightId() { fowingLightIdSpecified = false; }
    
        private int? _fantasyId;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"fantasyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fantasyId
        {
            get { return _fantasyId ?? -1; }
            set { _fantasyId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool fantasyIdSpecified
        {
            get { return _fantasyId != null; }
            set 
            {
                if (value == (_fantasyId == null)) _fantasyId = value ? this.fantasyId : (int?)null;
            }
        }
        private bool ShouldSerializefantasyId() { return fantasyIdSpecified; }
        private void ResetfantasyId() { fantasyIdSpecified = false; }
    
        private int? _invadeSide;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"invadeSide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int invadeSide
        {
            // invadeSide falls back to 0, even though it sits between fields that fall back to -1.
            get { return _invadeSide ?? default(int); }
            set { _invadeSide = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool invadeSideSpecified
        {
            get { return _invadeSide != null; }
            set 
            {
                if (value == (_invadeSide == null)) _invadeSide = value ? this.invadeSide : (int?)null;
            }
        }
        private bool ShouldSerializeinvadeSide() { return invadeSideSpecified; }
        private void ResetinvadeSide() { invadeSideSpecified = false; }
    
        /// <summary>
        /// babyId (field 20) falls back to -1 again, with the same flag behaviour as escortId.
        /// </summary>
        private int? _babyId;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"babyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int babyId
        {
            get { return _babyId ?? -1; }
            set { _babyId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool babyIdSpecified
        {
            get { return _babyId != null; }
            set 
            {
                if (value == (_babyId == null)) _babyId = value ? this.babyId : (int?)null;
            }
        }
        private bool ShouldSerializebabyId() { return babyIdSpecified; }
        private void ResetbabyId() { babyIdSpecified = false; }
    
        /// <summary>
        /// intrusion (field 21) is an int with a -1 fallback. As with the other such fields,
        /// assigning -1 explicitly reads the same as absence but makes the value present and
        /// written.
        /// </summary>
        private int? _intrusion;
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"intrusion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int intrusion
        {
            get { return _intrusion ?? -1; }
            set { _intrusion = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool intrusionSpecified
        {
            get { return _intrusion != null; }
            set 
            {
                if (value == (_intrusion == null)) _intrusion = value ? this.intrusion : (int?)null;
            }
        }
        private bool ShouldSerializeintrusion() { return intrusionSpecified; }
        private void Resetintrusion() { intrusionSpecified = false; }
    
        /// <summary>
        /// Stays null until protobuf-net asks for it with creation allowed, for example when
        /// reading data that contains field numbers outside 1 to 21. It then holds those unknown
        /// fields so they are written back out with the message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, reachable only through IExtensible.
        /// Extensible.GetExtensionObject creates the store on first need when createIfMissing is
        /// true; otherwise it returns whatever is held, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
