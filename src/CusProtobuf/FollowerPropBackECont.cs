/*
 * Defines a protobuf-net message with one required uint key and four optional uint values, plus a
 * wrapper message that carries a repeated list of them. Each optional value is kept in a nullable
 * backing field, so the message can tell an unset field from one set to zero. The value property,
 * the Specified property and the ShouldSerialize and Reset methods for a field all read or write
 * that same nullable field, and the serializer writes the field only when it holds a value.
 * Unknown fields met while reading are kept in the extension object.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name=@"FollowerPropBackECont")]
    public partial class FollowerPropBackECont : IExtensible
    {
        /// <summary>
        /// Non-nullable because tag 1 is required, so it is written even when it is zero.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Null means lvl was never set, and the three fields below use the same rule.
        /// </summary>
        private uint? _lvl;
        private uint? _followerId;
        private uint? _num;
        private uint? _material;
        private IExtension extensionObject;

        public FollowerPropBackECont() {}

        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]        
        public uint id{
            get { return _id; }
            set {_id = value;}
        }

        [ProtoMember(2, IsRequired = false, Name=@"lvl", DataFormat = DataFormat.TwosComplement)]        
        public uint lvl{
             // An unset field reads as 0, so callers must check lvlSpecified to tell an unset
             // field from an explicit 0.
             get { return _lvl ?? default(uint);}       
            // Any assignment, including 0, marks the field as present.
            set {_lvl = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool lvlSpecified
        {
          get { return _lvl != null; }
          // Acts only when the request changes the state. Setting true on an unset field stores 0,
          // the getter's default, and setting false on a set field clears it. For example, with
          // _lvl = 5, setting true leaves 5 untouched.
          set { if (value == (_lvl == null)) _lvl = value ? lvl : (uint?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by name and skips writing tag 2 while it returns false.
        /// </summary>
        private bool ShouldSerializelvl() { return lvlSpecified; }
        private void Resetlvl() { lvlSpecified = false; }
        
        [ProtoMember(3, IsRequired = false, Name=@"followerId", DataFormat = DataFormat.TwosComplement)]        
        public uint followerId{
            get { return _followerId ?? default(uint);}       
            set {_followerId = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool followerIdSpecified
        {
          get { return _followerId != null; }
          set { if (value == (_followerId == null)) _followerId = value ? followerId : (uint?)null; }
        }
        private bool ShouldSerializefollowerId() { return followerIdSpecified; }
        private void ResetfollowerId() { followerIdSpecified = false; }
        
        [ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]        
        public uint num{
            get { return _num ?? default(uint);}       
            set {_num = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool numSpecified
        {
          get { return _num != null; }
          set { if (value == (_num == null)) _num = value ? num : (uint?)null; }
        }
        private bool ShouldSerializenum() { return numSpecified; }
        private void Resetnum() { numSpecified = false; }
        
        [ProtoMember(5, IsRequired = false, Name=@"material", DataFormat = DataFormat.TwosComplement)]        
        public uint material{
            get { return _material ?? default(uint);}       
            set {_material = value;}
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool materialSpecified
        {
          get { return _material != null; }
          set { if (value == (_material == null)) _material = value ? material : (uint?)null; }
        }
        private bool ShouldSerializematerial() { return materialSpecified; }
        private void Resetmaterial() { materialSpecified = false; }
        /// <summary>
        /// Hands the serializer the store for unknown fields and creates it only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
    [Serializable, ProtoContract(Name=@"FollowerPropBackECont_Assemble")]
    public partial class FollowerPropBackECont_Assemble : IExtensible
    {
      private IExtension extensionObject;

      /// <summary>
      /// Readonly and created up front, so the list is never null. The serializer appends to it
      /// while reading, and callers change it in place.
      /// </summary>
      private readonly List<CusProtobuf.FollowerPropBackECont> _followerPropBackEContList = new List<CusProtobuf.FollowerPropBackECont>();
      [ProtoMember(1, Name=@"followerPropBackEContList", DataFormat = DataFormat.Default)]
      public List<CusProtobuf.FollowerPropBackECont> followerPropBackEContList
      {
        get { return _followerPropBackEContList; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
