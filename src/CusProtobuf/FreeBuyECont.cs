/*
 * Defines a protobuf-net message of nine required fields, eight unsigned integers and one string,
 * along with a wrapper message that carries a repeated list of them. Every field here is plain
 * rather than nullable, so none can be marked absent, and each is written on every serialization,
 * zeros included. Unknown tags read from input are held in the extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace CusProtobuf
{
    [Serializable, ProtoContract(Name=@"FreeBuyECont")]
    public partial class FreeBuyECont : IExtensible
    {
        private uint _id;
        /// <summary>
        /// The uint fields use varint encoding under TwosComplement, so small values are short. For
        /// example, 300 takes two bytes, and values of 2^28 or more take five.
        /// </summary>
        private uint _type;
        private uint _name;
        private uint _rewardId;
        private uint _condition;
        private uint _requireTime;
        /// <summary>
        /// The only string member. It is null until assigned and is sent length-delimited under tag
        /// 7 rather than as a varint.
        /// </summary>
        private string _backNum;
        private uint _countTime;
        private uint _advertise;
        private IExtension extensionObject;

        public FreeBuyECont() {}

        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]        
        public uint id{
            get { return _id; }
            set {_id = value;}
        }

        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]        
        public uint type{
            get { return _type; }
            set {_type = value;}
        }

        [ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = DataFormat.TwosComplement)]        
        public uint name{
            get { return _name; }
            set {_name = value;}
        }

        [ProtoMember(4, IsRequired = true, Name=@"rewardId", DataFormat = DataFormat.TwosComplement)]        
        public uint rewardId{
            get { return _rewardId; }
            set {_rewardId = value;}
        }

        [ProtoMember(5, IsRequired = true, Name=@"condition", DataFormat = DataFormat.TwosComplement)]        
        public uint condition{
            get { return _condition; }
            set {_condition = value;}
        }

        [ProtoMember(6, IsRequired = true, Name=@"requireTime", DataFormat = DataFormat.TwosComplement)]        
        public uint requireTime{
            get { return _requireTime; }
            set {_requireTime = value;}
        }

        [ProtoMember(7, IsRequired = true, Name=@"backNum", DataFormat = DataFormat.Default)]        
        public string backNum{
            get { return _backNum; }
            set {_backNum = value;}
        }

        [ProtoMember(8, IsRequired = true, Name=@"countTime", DataFormat = DataFormat.TwosComplement)]        
        public uint countTime{
            get { return _countTime; }
            set {_countTime = value;}
        }

        [ProtoMember(9, IsRequired = true, Name=@"advertise", DataFormat = DataFormat.TwosComplement)]        
        public uint advertise{
            get { return _advertise; }
            set {_advertise = value;}
        }
        /// <summary>
        /// Gives the serializer lazy access to unknown-field storage. With createIfMissing false it
        /// may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
    }
    
    [Serializable, ProtoContract(Name=@"FreeBuyECont_Assemble")]
    public partial class FreeBuyECont_Assemble : IExtensible
    {
      private IExtension extensionObject;

      /// <summary>
      /// Readonly list, so entries added during deserialization or by callers build up in the same
      /// instance.
      /// </summary>
      private readonly List<CusProtobuf.FreeBuyECont> _freeBuyEContList = new List<CusProtobuf.FreeBuyECont>();
      [ProtoMember(1, Name=@"freeBuyEContList", DataFormat = DataFormat.Default)]
      public List<CusProtobuf.FreeBuyECont> freeBuyEContList
      {
        get { return _freeBuyEContList; }
      }
      IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
