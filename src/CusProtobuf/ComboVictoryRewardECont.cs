/*
 * Defines a protobuf-net contract with one required id, one optional uint (enemyBuff) and twelve
 * optional string slots, plus a container that carries a list of these records under field 1.
 * Every optional member pairs a nullable or null-able backing field with a getter that reads
 * absence as a default. A Specified flag exposes whether the member is actually present.
 * ShouldSerialize/Reset methods, found by name, make the serializer write only the members that
 * are present. Input fields with tags not listed here are held in the extension object and written
 * back out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CusProtobuf
{
    [global::ProtoBuf.ProtoContract(Name = @"ComboVictoryRewardECont")]
    [Serializable]
	public class ComboVictoryRewardECont : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only required member, so it is written even when it is 0.
		/// </summary>
		private uint _id;
		/// <summary>
		/// A null here means enemyBuff is absent, as opposed to present with value 0.
		/// </summary>
		private uint? _enemyBuff;
		/// <summary>
		/// The twelve reward strings are null until assigned, and null means absent. winRewardN is
		/// stored under tag N + 2, so winReward1 is tag 3 and winReward12 is tag 14.
		/// </summary>
		private string _winReward1;
		private string _winReward2;
		private string _winReward3;
		private string _winReward4;
		private string _winReward5;
		private string _winReward6;
		private string _winReward7;
		private string _winReward8;
		private string _winReward9;
		private string _winReward10;
		private string _winReward11;
		private string _winReward12;
		/// <summary>
		/// Store for input fields that match no tag here. It stays null until GetExtensionObject
		/// creates it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"enemyBuff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint enemyBuff
		{
			// Absent reads as 0; enemyBuffSpecified is the only way to tell absent from a stored
			// 0.
			get { return _enemyBuff ?? default(uint); }
			set { _enemyBuff = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool enemyBuffSpecified
		{
			get { return _enemyBuff != null; }
			set
			{
				// The setter acts only when the requested state differs from the current one.
				// Example: if the field is null, setting true stores 0, and enemyBuff is then
				// written as 0. If it holds 12, setting true keeps 12 and setting false clears it
				// back to null.
				if (value == (_enemyBuff == null))
					_enemyBuff = value ? this.enemyBuff : (uint?)null;
			}
		}
	
		/// <summary>
		/// protobuf-net calls ShouldSerialize methods by reflection, by name. If this returns
		/// false, tag 2 is left out of the output entirely.
		/// </summary>
		private bool ShouldSerializeenemyBuff() { return enemyBuffSpecified; }
		/// <summary>
		/// Sets the member back to null (absent), not to 0.
		/// </summary>
		private void ResetenemyBuff() { enemyBuffSpecified = false; }
		
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"winReward1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward1
		{
			// Returns empty text for an absent slot, so callers checking for a reward should use
			// winReward1Specified rather than testing for an empty string.
			get { return _winReward1 ?? string.Empty; }
			set { _winReward1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward1Specified
		{
			get { return _winReward1 != null; }
			set
			{
				// Example: with winReward1 null, setting the flag to true stores string.Empty, so
				// the slot is written as an empty string. With "a" stored, setting true keeps "a"
				// and setting false drops it back to null.
				if (value == (_winReward1 == null))
					_winReward1 = value ? this.winReward1 : (string)null;
			}
		}
	
		/// <summary>
		/// Keeps tag 3 out of the output while the slot is null.
		/// </summary>
		private bool ShouldSerializewinReward1() { return winReward1Specified; }
		/// <summary>
		/// Clears the slot to null through the Specified setter.
		/// </summary>
		private void ResetwinReward1() { winReward1Specified = false; }
		
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"winReward2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward2
		{
			get { return _winReward2 ?? string.Empty; }
			set { _winReward2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward2Specified
		{
			get { return _winReward2 != null; }
			set
			{
				if (value == (_winReward2 == null))
					_winReward2 = value ? this.winReward2 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward2() { return winReward2Specified; }
		private void ResetwinReward2() { winReward2Specified = false; }
		
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"winReward3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward3
		{
			get { return _winReward3 ?? string.Empty; }
			set { _winReward3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward3Specified
		{
			get { return _winReward3 != null; }
			set
			{
				if (value == (_winReward3 == null))
					_winReward3 = value ? this.winReward3 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward3() { return winReward3Specified; }
		private void ResetwinReward3() { winReward3Specified = false; }
		
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"winReward4", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward4
		{
			get { return _winReward4 ?? string.Empty; }
			set { _winReward4 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward4Specified
		{
			get { return _winReward4 != null; }
			set
			{
				if (value == (_winReward4 == null))
					_winReward4 = value ? this.winReward4 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward4() { return winReward4Specified; }
		private void ResetwinReward4() { winReward4Specified = false; }
		
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"winReward5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward5
		{
			get { return _winReward5 ?? string.Empty; }
			set { _winReward5 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward5Specified
		{
			get { return _winReward5 != null; }
			set
			{
				if (value == (_winReward5 == null))
					_winReward5 = value ? this.winReward5 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward5() { return winReward5Specified; }
		private void ResetwinReward5() { winReward5Specified = false; }
		
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"winReward6", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward6
		{
			get { return _winReward6 ?? string.Empty; }
			set { _winReward6 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward6Specified
		{
			get { return _winReward6 != null; }
			set
			{
				if (value == (_winReward6 == null))
					_winReward6 = value ? this.winReward6 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward6() { return winReward6Specified; }
		private void ResetwinReward6() { winReward6Specified = false; }
		
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"winReward7", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward7
		{
			get { return _winReward7 ?? string.Empty; }
			set { _winReward7 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward7Specified
		{
			get { return _winReward7 != null; }
			set
			{
				if (value == (_winReward7 == null))
					_winReward7 = value ? this.winReward7 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward7() { return winReward7Specified; }
		private void ResetwinReward7() { winReward7Specified = false; }
		
		/// <summary>
		/// Same pattern, under tag 10 (8 + 2).
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"winReward8", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward8
		{
			get { return _winReward8 ?? string.Empty; }
			set { _winReward8 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward8Specified
		{
			get { return _winReward8 != null; }
			set
			{
				if (value == (_winReward8 == null))
					_winReward8 = value ? this.winReward8 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward8() { return winReward8Specified; }
		private void ResetwinReward8() { winReward8Specified = false; }
		
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"winReward9", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward9
		{
			get { return _winReward9 ?? string.Empty; }
			set { _winReward9 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward9Specified
		{
			get { return _winReward9 != null; }
			set
			{
				if (value == (_winReward9 == null))
					_winReward9 = value ? this.winReward9 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward9() { return winReward9Specified; }
		private void ResetwinReward9() { winReward9Specified = false; }
		
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"winReward10", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward10
		{
			get { return _winReward10 ?? string.Empty; }
			set { _winReward10 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward10Specified
		{
			get { return _winReward10 != null; }
			set
			{
				if (value == (_winReward10 == null))
					_winReward10 = value ? this.winReward10 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward10() { return winReward10Specified; }
		private void ResetwinReward10() { winReward10Specified = false; }
		
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"winReward11", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward11
		{
			get { return _winReward11 ?? string.Empty; }
			set { _winReward11 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward11Specified
		{
			get { return _winReward11 != null; }
			set
			{
				if (value == (_winReward11 == null))
					_winReward11 = value ? this.winReward11 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward11() { return winReward11Specified; }
		private void ResetwinReward11() { winReward11Specified = false; }
		
		/// <summary>
		/// The last slot, under tag 14, the highest tag in this contract.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"winReward12", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string winReward12
		{
			get { return _winReward12 ?? string.Empty; }
			set { _winReward12 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool winReward12Specified
		{
			get { return _winReward12 != null; }
			set
			{
				// As in the other slots, a true request on an already present value keeps that
				// value rather than resetting it to empty.
				if (value == (_winReward12 == null))
					_winReward12 = value ? this.winReward12 : (string)null;
			}
		}
	
		private bool ShouldSerializewinReward12() { return winReward12Specified; }
		private void ResetwinReward12() { winReward12Specified = false; }
		
		/// <summary>
		/// Returns the unknown-field store, creating it in extensionObject first when
		/// createIfMissing is true and none exists yet.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Container message that lets a whole set of these records be read or written as one message.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"ComboVictoryRewardECont_Assemble")]
    [Serializable]
	public class ComboVictoryRewardECont_Assemble : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Created once and never replaced. The property has no setter, so content is added to this
		/// same list, and it is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<ComboVictoryRewardECont> _comboVictoryRewardEContList = new global::System.Collections.Generic.List<ComboVictoryRewardECont>();
		/// <summary>
		/// A repeated field with each record written as a nested message under tag 1. An empty list
		/// writes no bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name = @"comboVictoryRewardEContList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<ComboVictoryRewardECont> comboVictoryRewardEContList
		{
			get { return _comboVictoryRewardEContList; }
		}
		
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
