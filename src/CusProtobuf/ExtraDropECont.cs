/*
 * Declares a protobuf-net message with twelve fields, plus a wrapper message that carries a list
 * of them as field 1. Fields 1 to 3 are required and always written. Fields 4 to 12 are optional:
 * five are strings and four are uint values, each stored in a field whose null state means absent.
 * Every optional field follows the same pattern: the property returns a default when absent, and
 * the Specified property reports and changes presence. The ShouldSerialize and Reset methods,
 * which protobuf-net picks up by name, go through that Specified property. Times appear in two
 * shapes, as text in openTime1 and endTime1 and as numbers in openTime2 and endTime2, and each is
 * present or absent on its own.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
    [Serializable]
    [ProtoContract(Name = @"ExtraDropECont")]
    public class ExtraDropECont: IExtensible
    {
        private uint _id;
        private uint _monsterId;
        /// <summary>
        /// Required string. The getter does not substitute an empty string, so an unset reward
        /// reads as null.
        /// </summary>
        private string _reward;
        private string _evolution;
        private string _openTime1;
        private string _endTime1;
        /// <summary>
        /// A uint? rather than a string, so absence is tracked with null while the property shows
        /// 0.
        /// </summary>
        private uint? _openTime2;
        private uint? _endTime2;
        private string _mapId;
        private string _monsterLvl;
        private uint? _lvl;
        private uint? _worldLvl;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"monsterId", DataFormat = DataFormat.TwosComplement)]
        public uint monsterId
        {
            get { return _monsterId; }
            set { _monsterId = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"reward", DataFormat = DataFormat.Default)]
        public string reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        [ProtoMember(4, IsRequired = false, Name = @"evolution", DataFormat = DataFormat.Default)]
        public string evolution
        {
            // An absent evolution reads as an empty string; only assigning null through the setter
            // makes it absent again.
            get { return _evolution ?? ""; }
            set { _evolution = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool evolutionSpecified
        {
            get { return _evolution != null; }
            set
            {
                // Changes presence only when the requested state differs. Switching on from absent
                // stores an empty string, and switching off from present drops the value.
                if(value == (_evolution == null))
                _evolution = value ? evolution : (string) null;
            }

        }
        /// <summary>
        /// Returning false keeps field 4 off the wire.
        /// </summary>
        private bool ShouldSerializeevolution()
        {
            return evolutionSpecified;
        }

        private void Resetevolution()
        {
            evolutionSpecified = false;
        }


        [ProtoMember(5, IsRequired = false, Name = @"openTime1", DataFormat = DataFormat.Default)]
        public string openTime1
        {
            // The empty string stands in for absence, so check openTime1Specified to tell an
            // absent time from one stored as empty text.
            get { return _openTime1 ?? ""; }
            set { _openTime1 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool openTime1Specified
        {
            // Presence is a null test on the backing field, not a test for empty text, so an
            // assigned empty string counts as present.
            get { return _openTime1 != null; }
            set
            {
                if(value == (_openTime1 == null))
                _openTime1 = value ? openTime1 : (string) null;
            }

        }
        private bool ShouldSerializeopenTime1()
        {
            return openTime1Specified;
        }

        private void ResetopenTime1()
        {
            openTime1Specified = false;
        }


        [ProtoMember(6, IsRequired = false, Name = @"endTime1", DataFormat = DataFormat.Default)]
        public string endTime1
        {
            get { return _endTime1 ?? ""; }
            set { _endTime1 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool endTime1Specified
        {
            get { return _endTime1 != null; }
            set
            {
                if(value == (_endTime1 == null))
                _endTime1 = value ? endTime1 : (string) null;
            }

        }
        private bool ShouldSerializeendTime1()
        {
            return endTime1Specified;
        }

        private void ResetendTime1()
        {
            endTime1Specified = false;
        }


        [ProtoMember(7, IsRequired = false, Name = @"openTime2", DataFormat = DataFormat.TwosComplement)]
        public uint openTime2
        {
            // An absent value reads as 0, but setting 0 still marks the field present, so it will
            // be written.
            get { return _openTime2 ?? default(uint); }
            set { _openTime2 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool openTime2Specified
        {
            get { return _openTime2 != null; }
            set
            {
                // Example: with _openTime2 holding 5, setting true leaves 5 and setting false
                // clears it to null. A later true then stores 0.
                if(value == (_openTime2 == null))
                _openTime2 = value ? openTime2 : (uint?) null;
            }

        }
        private bool ShouldSerializeopenTime2()
        {
            return openTime2Specified;
        }

        private void ResetopenTime2()
        {
            // Used by protobuf-net to clear openTime2 back to absent.
            openTime2Specified = false;
        }


        [ProtoMember(8, IsRequired = false, Name = @"endTime2", DataFormat = DataFormat.TwosComplement)]
        public uint endTime2
        {
            get { return _endTime2 ?? default(uint); }
            set { _endTime2 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool endTime2Specified
        {
            get { return _endTime2 != null; }
            set
            {
                if(value == (_endTime2 == null))
                _endTime2 = value ? endTime2 : (uint?) null;
            }

        }
        private bool ShouldSerializeendTime2()
        {
            return endTime2Specified;
        }

        private void ResetendTime2()
        {
            endTime2Specified = false;
        }


        [ProtoMember(9, IsRequired = false, Name = @"mapId", DataFormat = DataFormat.Default)]
        public string mapId
        {
            get { return _mapId ?? ""; }
            set { _mapId = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool mapIdSpecified
        {
            get { return _mapId != null; }
            set
            {
                if(value == (_mapId == null))
                _mapId = value ? mapId : (string) null;
            }

        }
        private bool ShouldSerializemapId()
        {
            return mapIdSpecified;
        }

        private void ResetmapId()
        {
            mapIdSpecified = false;
        }


        [ProtoMember(10, IsRequired = false, Name = @"monsterLvl", DataFormat = DataFormat.Default)]
        public string monsterLvl
        {
            // Stored as a string, like mapId; an absent value reads as empty.
            get { return _monsterLvl ?? ""; }
            set { _monsterLvl = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool monsterLvlSpecified
        {
            get { return _monsterLvl != null; }
            set
            {
                if(value == (_monsterLvl == null))
                _monsterLvl = value ? monsterLvl : (string) null;
            }

        }
        private bool ShouldSerializemonsterLvl()
        {
            return monsterLvlSpecified;
        }

        private void ResetmonsterLvl()
        {
            monsterLvlSpecified = false;
        }


        [ProtoMember(11, IsRequired = false, Name = @"lvl", DataFormat = DataFormat.TwosComplement)]
        public uint lvl
        {
            // An absent lvl reads as 0, the same as a stored 0; lvlSpecified separates the two.
            get { return _lvl ?? default(uint); }
            set { _lvl = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool lvlSpecified
        {
            get { return _lvl != null; }
            set
            {
                if(value == (_lvl == null))
                _lvl = value ? lvl : (uint?) null;
            }

        }
        private bool ShouldSerializelvl()
        {
            // protobuf-net calls this before writing field 11; false skips it.
            return lvlSpecified;
        }

        private void Resetlvl()
        {
            lvlSpecified = false;
        }


        [ProtoMember(12, IsRequired = false, Name = @"worldLvl", DataFormat = DataFormat.TwosComplement)]
        public uint worldLvl
        {
            // Behaves like lvl: it reads as 0 when absent, and any assignment, including 0, marks
            // it present.
            get { return _worldLvl ?? default(uint); }
            set { _worldLvl = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool worldLvlSpecified
        {
            get { return _worldLvl != null; }
            set
            {
                // Follows the same presence rule as the other flags: true on an absent field
                // stores 0, and false on a present field clears it.
                if(value == (_worldLvl == null))
                _worldLvl = value ? worldLvl : (uint?) null;
            }

        }
        private bool ShouldSerializeworldLvl()
        {
            return worldLvlSpecified;
        }

        private void ResetworldLvl()
        {
            worldLvlSpecified = false;
        }

        /// <summary>
        /// Fields with tags this class does not declare are kept here when read, in storage created
        /// lazily, so they can be written back.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"ExtraDropECont_Assemble")]
    public class ExtraDropECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Repeated field 1; each element is serialized as a length-delimited ExtraDropECont
        /// message, in list order.
        /// </summary>
        private readonly List<ExtraDropECont> _extraDropEContList = new List<ExtraDropECont>();
        [ProtoMember(1, Name = @"extraDropEContList", DataFormat = DataFormat.Default)]
        public List<ExtraDropECont> extraDropEContList
        {
            get { return _extraDropEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
