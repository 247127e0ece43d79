/*
 * Defines a protobuf-net entry keyed by a required id with thirteen optional fields. The numeric
 * ones are fields 2, 3 and 8 to 12, and the text ones are fields 4 to 7, 13 and 14. A container
 * message lists these entries in its repeated field 1. Every optional field follows one pattern: a
 * nullable backing field records presence, and the getter substitutes 0 or the empty string when
 * the field is absent. A Specified property reads and toggles presence, and the private
 * ShouldSerialize and Reset methods let protobuf-net skip or clear the field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

namespace CusProtobuf
{
    [global::System.Serializable, ProtoContract(Name = @"ResRecoverECont")]
    public class ResRecoverECont : IExtensible
    {
        /// <summary>
        /// Only id is required, so it alone has non-nullable backing; a new instance has id 0 and
        /// every other field absent.
        /// </summary>
        private uint _id;
        private uint? _funcId;
        private uint? _ifHang;
        /// <summary>
        /// For text fields null marks absence, which differs from an empty string: an empty string
        /// counts as present and is written.
        /// </summary>
        private string _expFormula;
        private string _goldFormula;
        private string _bindDiaItem;
        private string _goldItem;
        private uint? _freeDiaCost;
        private uint? _freeGoldCost;
        private uint? _diaCost;
        private uint? _goldCost;
        private uint? _keepDays;
        private string _hangupDiaCost;
        private string _hangupGoldCost;

        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Field 2; like the other optional numbers, any assignment including 0 makes it present.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"funcId", DataFormat = DataFormat.TwosComplement)]
        public uint funcId
        {
            get { return _funcId ?? default(uint); }
            set { _funcId = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool funcIdSpecified
        {
            get { return _funcId != null; }
            set
            {
                // Toggles presence only when it changes. Example: _funcId null, set true, stores
                // funcId, read as 0; _funcId 7, set false, becomes null and funcId then reads 0;
                // _funcId 7, set true, stays 7.
                bool useValue = (value == (_funcId == null));
                if (useValue) _funcId = value ? funcId : (uint?)null;
            }
        }
        /// <summary>
        /// Lets protobuf-net skip field 2 while _funcId is null; ResetfuncId passes false through
        /// the setter to clear it.
        /// </summary>
        private bool ShouldSerializefuncId() { return funcIdSpecified; }
        private void ResetfuncId() { funcIdSpecified = false; }

        /// <summary>
        /// Field 3 is numeric like funcId and shares its presence rules.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"ifHang", DataFormat = DataFormat.TwosComplement)]
        public uint ifHang
        {
            get { return _ifHang ?? default(uint); }
            set { _ifHang = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ifHangSpecified
        {
            get { return _ifHang != null; }
            set
            {
                bool useValue = (value == (_ifHang == null));
                if (useValue) _ifHang = value ? ifHang : (uint?)null;
            }
        }
        private bool ShouldSerializeifHang() { return ifHangSpecified; }
        private void ResetifHang() { ifHangSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"expFormula", DataFormat = DataFormat.Default)]
        public string expFormula
        {
            // Returns string.Empty when absent, so callers never get null here; use
            // expFormulaSpecified to tell absent from an explicit empty string.
            get { return _expFormula ?? string.Empty; }
            // Assigning null is allowed and makes the field absent again. The numeric properties
            // differ: their value setters can never bring a field back to absent.
            set { _expFormula = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool expFormulaSpecified
        {
            get { return _expFormula != null; }
            set
            {
                bool useValue = (value == (_expFormula == null));
                // Turning presence on from absent stores what the getter yields, string.Empty, so
                // the field becomes present with empty text; turning it off stores null.
                if (useValue) _expFormula = value ? expFormula : (string)null;
            }
        }
        /// <summary>
        /// The serializer writes field 4 only while this returns true.
        /// </summary>
        private bool ShouldSerializeexpFormula() { return expFormulaSpecified; }
        private void ResetexpFormula() { expFormulaSpecified = false; }

        /// <summary>
        /// Field 5 follows the expFormula rules: it reads as empty when absent, and assigning null
        /// clears it.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"goldFormula", DataFormat = DataFormat.Default)]
        public string goldFormula
        {
            get { return _goldFormula ?? string.Empty; }
            set { _goldFormula = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldFormulaSpecified
        {
            get { return _goldFormula != null; }
            set
            {
                bool useValue = (value == (_goldFormula == null));
                if (useValue) _goldFormula = value ? goldFormula : (string)null;
            }
        }
        private bool ShouldSerializegoldFormula() { return goldFormulaSpecified; }
        private void ResetgoldFormula() { goldFormulaSpecified = false; }

        /// <summary>
        /// Field 6; same text pattern, with absence stored as null.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"bindDiaItem", DataFormat = DataFormat.Default)]
        public string bindDiaItem
        {
            get { return _bindDiaItem ?? string.Empty; }
            set { _bindDiaItem = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool bindDiaItemSpecified
        {
            get { return _bindDiaItem != null; }
            set
            {
                bool useValue = (value == (_bindDiaItem == null));
                if (useValue) _bindDiaItem = value ? bindDiaItem : (string)null;
            }
        }
        private bool ShouldSerializebindDiaItem() { return bindDiaItemSpecified; }
        private void ResetbindDiaItem() { bindDiaItemSpecified = false; }

        /// <summary>
        /// Field 7; same text pattern.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"goldItem", DataFormat = DataFormat.Default)]
        public string goldItem
        {
            get { return _goldItem ?? string.Empty; }
            set { _goldItem = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldItemSpecified
        {
            get { return _goldItem != null; }
            set
            {
                bool useValue = (value == (_goldItem == null));
                if (useValue) _goldItem = value ? goldItem : (string)null;
            }
        }
        private bool ShouldSerializegoldItem() { return goldItemSpecified; }
        private void ResetgoldItem() { goldItemSpecified = false; }

        /// <summary>
        /// Fields 8 to 11 are optional numbers with the same nullable pattern as funcId, each
        /// reading 0 when absent.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"freeDiaCost", DataFormat = DataFormat.TwosComplement)]
        public uint freeDiaCost
        {
            get { return _freeDiaCost ?? default(uint); }
            set { _freeDiaCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool freeDiaCostSpecified
        {
            get { return _freeDiaCost != null; }
            set
            {
                bool useValue = (value == (_freeDiaCost == null));
                if (useValue) _freeDiaCost = value ? freeDiaCost : (uint?)null;
            }
        }
        private bool ShouldSerializefreeDiaCost() { return freeDiaCostSpecified; }
        private void ResetfreeDiaCost() { freeDiaCostSpecified = false; }

        [ProtoMember(9, IsRequired = false, Name = @"freeGoldCost", DataFormat = DataFormat.TwosComplement)]
        public uint freeGoldCost
        {
            get { return _freeGoldCost ?? default(uint); }
            set { _freeGoldCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool freeGoldCostSpecified
        {
            get { return _freeGoldCost != null; }
            set
            {
                bool useValue = (value == (_freeGoldCost == null));
                if (useValue) _freeGoldCost = value ? freeGoldCost : (uint?)null;
            }
        }
        private bool ShouldSerializefreeGoldCost() { return freeGoldCostSpecified; }
        private void ResetfreeGoldCost() { freeGoldCostSpecified = false; }

        [ProtoMember(10, IsRequired = false, Name = @"diaCost", DataFormat = DataFormat.TwosComplement)]
        public uint diaCost
        {
            get { return _diaCost ?? default(uint); }
            set { _diaCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool diaCostSpecified
        {
            get { return _diaCost != null; }
            set
            {
                bool useValue = (value == (_diaCost == null));
                if (useValue) _diaCost = value ? diaCost : (uint?)null;
            }
        }
        private bool ShouldSerializediaCost() { return diaCostSpecified; }
        private void ResetdiaCost() { diaCostSpecified = false; }

        [ProtoMember(11, IsRequired = false, Name = @"goldCost", DataFormat = DataFormat.TwosComplement)]
        public uint goldCost
        {
            get { return _goldCost ?? default(uint); }
            set { _goldCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool goldCostSpecified
        {
            get { return _goldCost != null; }
            set
            {
                bool useValue = (value == (_goldCost == null));
                if (useValue) _goldCost = value ? goldCost : (uint?)null;
            }
        }
        private bool ShouldSerializegoldCost() { return goldCostSpecified; }
        private void ResetgoldCost() { goldCostSpecified = false; }

        /// <summary>
        /// Field 12; absent and an explicit 0 both read as 0, so check keepDaysSpecified when the
        /// difference matters.
        /// </summary>
        [ProtoMember(12, IsRequired = false, Name = @"keepDays", DataFormat = DataFormat.TwosComplement)]
        public uint keepDays
        {
            get { return _keepDays ?? default(uint); }
            set { _keepDays = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool keepDaysSpecified
        {
            get { return _keepDays != null; }
            set
            {
                // Example: after keepDays = 30, setting keepDaysSpecified to false clears it;
                // keepDays then reads 0 and field 12 is no longer written.
                bool useValue = (value == (_keepDays == null));
                if (useValue) _keepDays = value ? keepDays : (uint?)null;
            }
        }
        private bool ShouldSerializekeepDays() { return keepDaysSpecified; }
        private void ResetkeepDays() { keepDaysSpecified = false; }

        /// <summary>
        /// Fields 13 and 14 return to the text pattern: string.Empty on read when absent, and a
        /// null assignment clears presence.
        /// </summary>
        [ProtoMember(13, IsRequired = false, Name = @"hangupDiaCost", DataFormat = DataFormat.Default)]
        public string hangupDiaCost
        {
            get { return _hangupDiaCost ?? string.Empty; }
            set { _hangupDiaCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hangupDiaCostSpecified
        {
            get { return _hangupDiaCost != null; }
            set
            {
                bool useValue = (value == (_hangupDiaCost == null));
                if (useValue) _hangupDiaCost = value ? hangupDiaCost : (string)null;
            }
        }
        private bool ShouldSerializehangupDiaCost() { return hangupDiaCostSpecified; }
        private void ResethangupDiaCost() { hangupDiaCostSpecified = false; }

        /// <summary>
        /// Field 14, the last in the entry, follows the same text rules.
        /// </summary>
        [ProtoMember(14, IsRequired = false, Name = @"hangupGoldCost", DataFormat = DataFormat.Default)]
        public string hangupGoldCost
        {
            get { return _hangupGoldCost ?? string.Empty; }
            set { _hangupGoldCost = value; }
        }
        [XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool hangupGoldCostSpecified
        {
            get { return _hangupGoldCost != null; }
            set
            {
                bool useValue = (value == (_hangupGoldCost == null));
                // As with the other text fields, turning presence on from absent stores
                // string.Empty, and turning it off stores null.
                if (useValue) _hangupGoldCost = value ? hangupGoldCost : (string)null;
            }
        }
        private bool ShouldSerializehangupGoldCost() { return hangupGoldCostSpecified; }
        private void ResethangupGoldCost() { hangupGoldCostSpecified = false; }

        /// <summary>
        /// Unrecognized wire fields for this entry, allocated lazily by
        /// Extensible.GetExtensionObject only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }


    [global::System.Serializable, ProtoContract(Name = @"ResRecoverECont_Assemble")]
    public class ResRecoverECont_Assemble : IExtensible
    {
        private IExtension extensionObject;
        /// <summary>
        /// Created once and readonly with no setter, so deserialization adds entries into this same
        /// list; change its contents, never the list itself.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ResRecoverECont> _resRecoverEContList = new global::System.Collections.Generic.List<ResRecoverECont>();
        [ProtoMember(1, Name = @"resRecoverEContList", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ResRecoverECont> resRecoverEContList
        {
            get { return _resRecoverEContList; }
        }

        /// <summary>
        /// Gives protobuf-net the container's own extension storage, separate from that of each
        /// entry.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
