/*
 * Three message contracts, each declared for protobuf-net with numbered fields. The first is an
 * init message with five optional scalar fields and a repeated string field. The second is a
 * request holding one required integer. The third is a response with an optional error code and
 * two required integers. Each optional scalar is backed by a nullable field: its value property
 * reads 0 when unset, and a companion Specified property reports and changes whether the field is
 * present. protobuf-net calls the private ShouldSerialize and Reset methods by name to decide what
 * to write. Every class keeps an extension slot so that fields it does not declare can survive a
 * read and a rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace CusProtobuf
{
	/// <summary>
	/// Has five optional scalar fields at tags 1 to 5 and one repeated string field at tag 6. The
	/// list is declared between tags 2 and 3, but the tag number, not the position in the class,
	/// identifies a member on the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HangupLostResInit")]
	public class HangupLostResInit : global::ProtoBuf.IExtensible
	{
		public HangupLostResInit() {}
		
		/// <summary>
		/// Null means the field was absent when read or was never set. A non-null 0 is a real value
		/// and will be written.
		/// </summary>
		private int? _dieTime;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dieTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dieTime
		{
			// An absent value reads as 0, so a caller that must tell 0 from absent has to check
			// dieTimeSpecified.
			get { return _dieTime ?? default(int); }
			set { _dieTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dieTimeSpecified
		{
			get { return _dieTime != null; }
			// Acts only when the requested state differs from the current one. On a new instance,
			// dieTimeSpecified = true stores the getter's 0, so tag 1 is now written. Setting
			// false drops any stored value, and asking for the state the field already has changes
			// nothing.
			set { if (value == (_dieTime == null)) _dieTime = value ? this.dieTime : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerialize&lt;Name&gt; and Reset&lt;Name&gt; by name. Renaming
		/// the property without renaming these detaches the presence check from serialization.
		/// </summary>
		private bool ShouldSerializedieTime() { return dieTimeSpecified; }
		private void ResetdieTime() { dieTimeSpecified = false; }
		
		private int? _dieTimeGoes;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dieTimeGoes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dieTimeGoes
		{
			get { return _dieTimeGoes ?? default(int); }
			set { _dieTimeGoes = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dieTimeGoesSpecified
		{
			get { return _dieTimeGoes != null; }
			set { if (value == (_dieTimeGoes == null)) _dieTimeGoes = value ? this.dieTimeGoes : (int?)null; }
		}
		private bool ShouldSerializedieTimeGoes() { return dieTimeGoesSpecified; }
		private void ResetdieTimeGoes() { dieTimeGoesSpecified = false; }
		
		/// <summary>
		/// Readonly with only a getter, so deserialization adds to this same list rather than
		/// replacing it. Reading into a reused instance appends to any strings already there, and
		/// an empty list writes no tag 6 entries.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _killerList = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(6, Name=@"killerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> killerList
		{
			get { return _killerList; }
		}
		
		private int? _resCoverGet;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"resCoverGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resCoverGet
		{
			get { return _resCoverGet ?? default(int); }
			set { _resCoverGet = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool resCoverGetSpecified
		{
			get { return _resCoverGet != null; }
			set { if (value == (_resCoverGet == null)) _resCoverGet = value ? this.resCoverGet : (int?)null; }
		}
		private bool ShouldSerializeresCoverGet() { return resCoverGetSpecified; }
		private void ResetresCoverGet() { resCoverGetSpecified = false; }
		
		private int? _hangupTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hangupTime
		{
			get { return _hangupTime ?? default(int); }
			set { _hangupTime = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool hangupTimeSpecified
		{
			get { return _hangupTime != null; }
			set { if (value == (_hangupTime == null)) _hangupTime = value ? this.hangupTime : (int?)null; }
		}
		private bool ShouldSerializehangupTime() { return hangupTimeSpecified; }
		private void ResethangupTime() { hangupTimeSpecified = false; }
		
		/// <summary>
		/// This field is a long, not an int. Under TwosComplement a negative value still costs ten
		/// bytes on the wire, as a negative int field does.
		/// </summary>
		private long? _dieAddExp;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dieAddExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long dieAddExp
		{
			get { return _dieAddExp ?? default(long); }
			set { _dieAddExp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool dieAddExpSpecified
		{
			get { return _dieAddExp != null; }
			set { if (value == (_dieAddExp == null)) _dieAddExp = value ? this.dieAddExp : (long?)null; }
		}
		private bool ShouldSerializedieAddExp() { return dieAddExpSpecified; }
		private void ResetdieAddExp() { dieAddExpSpecified = false; }
		
		/// <summary>
		/// Created by Extensible.GetExtensionObject only when createIfMissing is true. It stays
		/// null for messages that carry no undeclared fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Request with a single required integer and no presence flag, so it is written even when 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTheLostResReq")]
	public class GetTheLostResReq : global::ProtoBuf.IExtensible
	{
		public GetTheLostResReq() {}
		
		private int _getType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"getType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getType
		{
			get { return _getType; }
			set { _getType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// errCode is optional and may be absent, while resCoverGet and hangupTime are plain ints that
	/// are always written. Unlike the same names in HangupLostResInit, these two have no Specified
	/// pair, so an absent value and an explicit 0 look the same after reading.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetTheLostResRsp")]
	public class GetTheLostResRsp : global::ProtoBuf.IExtensible
	{
		public GetTheLostResRsp() {}
		
		private int? _errCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errCode
		{
			get { return _errCode ?? default(int); }
			set { _errCode = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool errCodeSpecified
		{
			get { return _errCode != null; }
			set { if (value == (_errCode == null)) _errCode = value ? this.errCode : (int?)null; }
		}
		private bool ShouldSerializeerrCode() { return errCodeSpecified; }
		private void ReseterrCode() { errCodeSpecified = false; }
		
		private int _resCoverGet;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resCoverGet", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resCoverGet
		{
			get { return _resCoverGet; }
			set { _resCoverGet = value; }
		}
		
		private int _hangupTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hangupTime
		{
			get { return _hangupTime; }
			set { _hangupTime = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
