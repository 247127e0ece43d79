/*
 * Declares EquipWashRsp, a protobuf-net message with a required errCode followed by seven optional
 * fields: slotIndex and old and new t, k and v attribute values. Each optional field pairs a
 * nullable backing field with a non-nullable property that reads a default when unset. It also has
 * a Specified flag that reports or clears presence, and ShouldSerialize and Reset methods that
 * protobuf-net looks up by name. Only fields that have been assigned, or read from the wire, are
 * encoded. A receiver must therefore check the Specified flags, not the property values, to tell
 * absence from zero or an empty string.
 */
using System;
using ProtoBuf;

namespace CusProtobuf
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EquipWashRsp")]
    public class EquipWashRsp : global::ProtoBuf.IExtensible
    {
    
        private int _errCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errCode
        {
            get { return _errCode; }
            set { _errCode = value; }
        }
    
        /// <summary>
        /// Null means tag 2 is absent. Any assignment through slotIndex, even of 0, makes it
        /// present.
        /// </summary>
        private int? _slotIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"slotIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotIndex
        {
            // Reads 0 when unset, so slotIndex alone cannot tell an absent field from a sent 0.
            get { return _slotIndex ?? default(int); }
            set { _slotIndex = value; }
        }
        /// <summary>
        /// Hidden from XmlSerializer and property grids, since it only mirrors whether the backing
        /// field is null.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool slotIndexSpecified
        {
          get { return _slotIndex != null; }
          set
          {
            // Acts only when the requested state differs from the current one. With _slotIndex
            // null, setting true gives true == true and stores this.slotIndex, which is 0. With 5
            // stored, setting false gives false == false and clears it to null. Setting true while
            // 5 is stored changes nothing.
            bool hasValue = value == (_slotIndex == null);
            if (hasValue)
                _slotIndex = value
                    ? this.slotIndex
                    : (int?)null;
          }
        }
        /// <summary>
        /// protobuf-net finds this by its name pattern and skips tag 2 when it returns false, so an
        /// unset slotIndex is left out rather than sent as 0.
        /// </summary>
        private bool ShouldSerializeslotIndex() { return slotIndexSpecified; }
        /// <summary>
        /// Resetting clears presence through the Specified setter, which returns the backing field
        /// to null.
        /// </summary>
        private void ResetslotIndex() { slotIndexSpecified = false; }
    
        /// <summary>
        /// Uses the same nullable-plus-Specified pattern as slotIndex, at tag 3.
        /// </summary>
        private int? _t_attr_old;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"t_attr_old", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int t_attr_old
        {
            get { return _t_attr_old ?? default(int); }
            set { _t_attr_old = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool t_attr_oldSpecified
        {
          get { return _t_attr_old != null; }
          set
          {
            bool hasValue = value == (_t_attr_old == null);
            if (hasValue)
                _t_attr_old = value
                    ? this.t_attr_old
                    : (int?)null;
          }
        }
        private bool ShouldSerializet_attr_old() { return t_attr_oldSpecified; }
        private void Resett_attr_old() { t_attr_oldSpecified = false; }
    
        /// <summary>
        /// A string field uses null for absence. An empty string assigned here still counts as
        /// present and is encoded.
        /// </summary>
        private string _k_attr_old;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"k_attr_old", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string k_attr_old
        {
            // Reads an empty string when unset, so check k_attr_oldSpecified to tell an absent tag
            // 4 from a sent empty string.
            get { return _k_attr_old ?? ""; }
            set { _k_attr_old = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_oldSpecified
        {
          get { return _k_attr_old != null; }
          set
          {
            // Setting true on an unset field stores this.k_attr_old, which is the empty string, so
            // tag 4 is then written with zero length.
            bool hasValue = value == (_k_attr_old == null);
            if (hasValue)
                _k_attr_old = value
                    ? this.k_attr_old
                    : (string)null;
          }
        }
        private bool ShouldSerializek_attr_old() { return k_attr_oldSpecified; }
        private void Resetk_attr_old() { k_attr_oldSpecified = false; }
    
        private int? _v_attr_old;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"v_attr_old", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int v_attr_old
        {
            get { return _v_attr_old ?? default(int); }
            set { _v_attr_old = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_oldSpecified
        {
          get { return _v_attr_old != null; }
          set
          {
            bool hasValue = value == (_v_attr_old == null);
            if (hasValue)
                _v_attr_old = value
                    ? this.v_attr_old
                    : (int?)null;
          }
        }
        private bool ShouldSerializev_attr_old() { return v_attr_oldSpecified; }
        private void Resetv_attr_old() { v_attr_oldSpecified = false; }
    
        /// <summary>
        /// The new-value fields at tags 6 to 8 mirror the old-value fields at tags 3 to 5 in type
        /// and handling.
        /// </summary>
        private int? _t_attr_new;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"t_attr_new", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int t_attr_new
        {
            get { return _t_attr_new ?? default(int); }
            set { _t_attr_new = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool t_attr_newSpecified
        {
          get { return _t_attr_new != null; }
          set
          {
            bool hasValue = value == (_t_attr_new == null);
            if (hasValue)
                _t_attr_new = value
                    ? this.t_attr_new
                    : (int?)null;
          }
        }
        private bool ShouldSerializet_attr_new() { return t_attr_newSpecified; }
        private void Resett_attr_new() { t_attr_newSpecified = false; }
    
        private string _k_attr_new;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"k_attr_new", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string k_attr_new
        {
            // Reads an empty string when unset, as k_attr_old does.
            get { return _k_attr_new ?? ""; }
            set { _k_attr_new = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool k_attr_newSpecified
        {
          get { return _k_attr_new != null; }
          set
          {
            bool hasValue = value == (_k_attr_new == null);
            if (hasValue)
                _k_attr_new = value
                    ? this.k_attr_new
                    : (string)null;
          }
        }
        private bool ShouldSerializek_attr_new() { return k_attr_newSpecified; }
        private void Resetk_attr_new() { k_attr_newSpecified = false; }
    
        private int? _v_attr_new;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"v_attr_new", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int v_attr_new
        {
            get { return _v_attr_new ?? default(int); }
            set { _v_attr_new = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool v_attr_newSpecified
        {
          get { return _v_attr_new != null; }
          set
          {
            bool hasValue = value == (_v_attr_new == null);
            if (hasValue)
                _v_attr_new = value
                    ? this.v_attr_new
                    : (int?)null;
          }
        }
        private bool ShouldSerializev_attr_new() { return v_attr_newSpecified; }
        private void Resetv_attr_new() { v_attr_newSpecified = false; }
        /// <summary>
        /// Holds unknown fields from the wire so they survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
