/*
 * Wraps a list of AIECont messages as repeated field 1 of a single protobuf-net message, so a
 * whole set is written or read in one pass. Fields with unknown tags are kept in an extension
 * object, so they survive a read and a later write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace CusProtobuf
{
	[Serializable]
	[ProtoContract(Name=@"AIECont_Assemble")]
	public class AIECont_Assemble : IExtensible
	{
		public AIECont_Assemble() {}
		
		private readonly System.Collections.Generic.List<AIECont> _aIEContList = new System.Collections.Generic.List<AIECont>();
		[ProtoMember(1, Name=@"aIEContList", DataFormat = DataFormat.Default)]
		public System.Collections.Generic.List<AIECont> aIEContList
		{
			get { return _aIEContList; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
  
}
