/*
 * Defines a protobuf-net message with nine numbered fields, plus a wrapper message that carries a
 * list of those messages as field 1. The id, needLvl, group and costType fields are required, so
 * they are written even when they are zero. The page, ahead, attr, cost1 and cost2 fields are
 * optional, and each is stored in a nullable or reference field where null means absent. For each
 * optional field, the public property hides that null behind a default value, and the Specified
 * property reports and changes presence. The private ShouldSerialize and Reset methods, which
 * protobuf-net finds by name, go through that Specified property so all three stay in agreement.
 * Fields the class does not declare are kept in the extension object.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
    [Serializable]
    [ProtoContract(Name = @"EvolutionAwakenECont")]
    public class EvolutionAwakenECont: IExtensible
    {
        /// <summary>
        /// Field 1 is required, so it is written even when it holds zero.
        /// </summary>
        private uint _id;
        /// <summary>
        /// Null means page was never set or has been reset. Any assignment makes it present,
        /// including 0.
        /// </summary>
        private uint? _page;
        private uint? _ahead;
        private uint _needLvl;
        private string _attr;
        private string _cost1;
        private string _cost2;
        private uint _group;
        private uint _costType;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = false, Name = @"page", DataFormat = DataFormat.TwosComplement)]
        public uint page
        {
            // An absent page reads as 0, so callers cannot tell an absent page from a stored 0
            // without checking pageSpecified.
            get { return _page ?? default(uint); }
            set { _page = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool pageSpecified
        {
            get { return _page != null; }
            set
            {
                // Acts only when the request changes presence. Setting true on an absent field
                // stores the getter's current value, which is 0. Setting false on a present field
                // clears it. A request that matches the current state is ignored, so a stored 7
                // survives pageSpecified = true.
                if(value == (_page == null))
                _page = value ? page : (uint?) null;
            }

        }
        /// <summary>
        /// protobuf-net finds this method by name; returning false leaves field 2 off the wire.
        /// </summary>
        private bool ShouldSerializepage()
        {
            return pageSpecified;
        }

        /// <summary>
        /// Called by protobuf-net to clear the field, which makes page absent again.
        /// </summary>
        private void Resetpage()
        {
            pageSpecified = false;
        }


        [ProtoMember(3, IsRequired = false, Name = @"ahead", DataFormat = DataFormat.TwosComplement)]
        public uint ahead
        {
            get { return _ahead ?? default(uint); }
            set { _ahead = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool aheadSpecified
        {
            get { return _ahead != null; }
            set
            {
                if(value == (_ahead == null))
                _ahead = value ? ahead : (uint?) null;
            }

        }
        private bool ShouldSerializeahead()
        {
            return aheadSpecified;
        }

        private void Resetahead()
        {
            aheadSpecified = false;
        }


        [ProtoMember(4, IsRequired = true, Name = @"needLvl", DataFormat = DataFormat.TwosComplement)]
        public uint needLvl
        {
            get { return _needLvl; }
            set { _needLvl = value; }
        }

        [ProtoMember(5, IsRequired = false, Name = @"attr", DataFormat = DataFormat.Default)]
        public string attr
        {
            // Absent text reads as an empty string. Assigning null through the setter clears
            // presence, while assigning an empty string keeps the field present.
            get { return _attr ?? ""; }
            set { _attr = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool attrSpecified
        {
            get { return _attr != null; }
            set
            {
                // Turning presence on from absent stores the empty string that the getter returns.
                if(value == (_attr == null))
                _attr = value ? attr : (string) null;
            }

        }
        private bool ShouldSerializeattr()
        {
            return attrSpecified;
        }

        private void Resetattr()
        {
            attrSpecified = false;
        }


        [ProtoMember(6, IsRequired = false, Name = @"cost1", DataFormat = DataFormat.Default)]
        public string cost1
        {
            get { return _cost1 ?? ""; }
            set { _cost1 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool cost1Specified
        {
            get { return _cost1 != null; }
            set
            {
                // Example: with _cost1 holding "a", setting true keeps "a", and setting false
                // drops it to null. A later true then stores "".
                if(value == (_cost1 == null))
                _cost1 = value ? cost1 : (string) null;
            }

        }
        private bool ShouldSerializecost1()
        {
            return cost1Specified;
        }

        private void Resetcost1()
        {
            cost1Specified = false;
        }


        [ProtoMember(7, IsRequired = false, Name = @"cost2", DataFormat = DataFormat.Default)]
        public string cost2
        {
            get { return _cost2 ?? ""; }
            set { _cost2 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool cost2Specified
        {
            get { return _cost2 != null; }
            set
            {
                if(value == (_cost2 == null))
                _cost2 = value ? cost2 : (string) null;
            }

        }
        private bool ShouldSerializecost2()
        {
            return cost2Specified;
        }

        private void Resetcost2()
        {
            cost2Specified = false;
        }


        [ProtoMember(8, IsRequired = true, Name = @"group", DataFormat = DataFormat.TwosComplement)]
        public uint group
        {
            get { return _group; }
            set { _group = value; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"costType", DataFormat = DataFormat.TwosComplement)]
        public uint costType
        {
            get { return _costType; }
            set { _costType = value; }
        }

        /// <summary>
        /// Fields not declared here are stored in extensionObject while reading, so they can be
        /// written back out. The object is created on demand when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

  [Serializable]
    [ProtoContract(Name = @"EvolutionAwakenECont_Assemble")]
    public class EvolutionAwakenECont_Assemble:IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Readonly and exposed by a getter only, so protobuf-net fills this same list while
        /// reading, appending items in wire order.
        /// </summary>
        private readonly List<EvolutionAwakenECont> _evolutionAwakenEContList = new List<EvolutionAwakenECont>();
        [ProtoMember(1, Name = @"evolutionAwakenEContList", DataFormat = DataFormat.Default)]
        public List<EvolutionAwakenECont> evolutionAwakenEContList
        {
            get { return _evolutionAwakenEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
