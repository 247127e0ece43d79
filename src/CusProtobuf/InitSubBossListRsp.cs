/*
 * Holds a repeated int field, bossList, in a readonly list that decoding fills in place and
 * callers change only through Add or Clear.
 */
using System;
using System.Collections.Generic;
using CusProtobuf;
using System.Xml.Serialization;
using ProtoBuf;
using System.Collections.Generic;

namespace CusProtobuf
{
	[global::ProtoBuf.ProtoContract(Name=@"InitSubBossListRsp")]
	[global::System.Serializable]
	public class InitSubBossListRsp : global::ProtoBuf.IExtensible
	{
		public InitSubBossListRsp() {}

		private readonly global::System.Collections.Generic.List<int> _bossList = new global::System.Collections.Generic.List<int>();

		/// <summary>
		/// Unpacked: each int gets its own tag and varint, so negatives take ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> bossList
		{
			get { return _bossList; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
