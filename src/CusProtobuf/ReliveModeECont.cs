/*
 * Defines a protobuf-net entry with required fields id and relive and optional fields countDown
 * and relivePrice, plus a container whose repeated field 1 carries a list of such entries.
 * Optional values use nullable backing so that absence differs from zero, and their Specified,
 * ShouldSerialize and Reset members decide whether they are written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"ReliveModeECont")]
    public class ReliveModeECont : IExtensible
    {
        private uint _id;
        private uint _relive;
        /// <summary>
        /// Null when field 3 is absent; countDown then reads as 0, so check countDownSpecified to
        /// tell that apart from an explicit 0.
        /// </summary>
        private uint? _countDown;
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        [ProtoMember(2, IsRequired = true, Name = @"relive", DataFormat = DataFormat.TwosComplement)]
        public uint relive
        {
            get { return _relive; }
            set { _relive = value; }
        }
        [ProtoMember(3, IsRequired = false, Name = @"countDown", DataFormat = DataFormat.TwosComplement)]
        public uint countDown
        {
            get { return _countDown ?? default(uint); }
            set { _countDown = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool countDownSpecified
        {
            get { return _countDown != null; }
            set
            {
                // Only a change in presence acts. Example: with _countDown holding 5, setting
                // false nulls it and field 3 stops being written; setting true afterwards stores
                // countDown, which now reads 0, not the old 5.
                bool useValue = (value == (_countDown == null));
                if (useValue) _countDown = value ? countDown : (uint?)null;
            }
        }
        private bool ShouldSerializecountDown() { return countDownSpecified; }
        private void ResetcountDown() { countDownSpecified = false; }
        private uint? _relivePrice;

        [ProtoMember(4, IsRequired = false, Name = @"relivePrice", DataFormat = DataFormat.TwosComplement)]
        public uint relivePrice
        {
            get { return _relivePrice ?? default(uint); }
            set { _relivePrice = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool relivePriceSpecified
        {
            get { return _relivePrice != null; }
            set
            {
                bool useValue = (value == (_relivePrice == null));
                if (useValue) _relivePrice = value ? relivePrice : (uint?)null;
            }
        }
        /// <summary>
        /// Lets the serializer omit field 4 when it is absent; ResetrelivePrice sets it back to
        /// absent through the same setter.
        /// </summary>
        private bool ShouldSerializerelivePrice() { return relivePriceSpecified; }
        private void ResetrelivePrice() { relivePriceSpecified = false; }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, ProtoContract(Name = @"ReliveModeECont_Assemble")]
    public class ReliveModeECont_Assemble : IExtensible
    {
        private IExtension extensionObject;
        
        /// <summary>
        /// Readonly and never replaced, so entries read from the wire are added to this same list
        /// instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ReliveModeECont> _reliveModeEContList = new global::System.Collections.Generic.List<ReliveModeECont>();
        [ProtoMember(1, Name = @"reliveModeEContList", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ReliveModeECont> reliveModeEContList
        {
            get { return _reliveModeEContList; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
